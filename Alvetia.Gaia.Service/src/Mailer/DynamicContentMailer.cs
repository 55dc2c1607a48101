/*
 * Builds mail bodies from Razor markup supplied at call time rather than from view files, which is
 * why ViewPath is empty. Email creates a message with GenerateMail, wraps it in a
 * DynamicRazorEmailResult and compiles the markup against an optional model.
 */
using ActionMailer.Net;
using ActionMailer.Net.Standalone;
using System.Net.Mail;

namespace Alvetia.Gaia.Service.Mailer
{
    public class DynamicContentMailer : MailerBase
    {
        public override string ViewPath
        {
            get { return string.Empty; }
        }

        public virtual RazorEmailResult Email(string html, bool trimBody = true)
        {
            // This untyped overload passes a null object model through the generic version.
            return this.Email<object>(html, null, trimBody);
        }

        public virtual RazorEmailResult Email<T>(string html, T model = null, bool trimBody = true)
            where T : class
        {
            var mailMessage = this.GenerateMail();
            var result = new DynamicRazorEmailResult(this, this.MailSender, mailMessage, this.MessageEncoding, html);
            result.Compile<T>(model, trimBody);
            return result;
        }
    }
}
