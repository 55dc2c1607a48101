// Stand-in for ActionMailer.Net.Standalone: mailers that build a MailMessage and deliver it through
// System.Net.Mail's SmtpClient (configured by the application's <system.net><mailSettings>).
using System.Net.Mail;
using System.Text;
using System.Threading.Tasks;

namespace ActionMailer.Net
{
    public interface IMailSender
    {
        void Send(MailMessage mail);

        Task SendAsync(MailMessage mail);
    }

    /// <summary>Told about each message just before it is sent.</summary>
    public interface IMailInterceptor
    {
        void OnMailSending(MailMessage mail);
    }

    public interface IMailerBase
    {
        Encoding MessageEncoding { get; }
    }

    public class SmtpMailSender : IMailSender
    {
        public void Send(MailMessage mail)
        {
            using (var client = new SmtpClient())
                client.Send(mail);
        }

        public async Task SendAsync(MailMessage mail)
        {
            using (var client = new SmtpClient())
                await client.SendMailAsync(mail);
        }
    }

    public static class MailerBaseExtensions
    {
        /// <summary>A new message in the mailer's encoding; the caller adds addresses and body.</summary>
        public static MailMessage GenerateMail(this IMailerBase mailer)
        {
            return new MailMessage { BodyEncoding = mailer.MessageEncoding, SubjectEncoding = mailer.MessageEncoding };
        }
    }
}

namespace ActionMailer.Net.Standalone
{
    public abstract class RazorMailerBase : IMailerBase, IMailInterceptor
    {
        protected RazorMailerBase()
        {
            MailSender = new SmtpMailSender();
            MessageEncoding = Encoding.UTF8;
        }

        /// <summary>Folder of the mailer's view files.</summary>
        public abstract string ViewPath { get; }

        public IMailSender MailSender { get; set; }

        public Encoding MessageEncoding { get; set; }

        public virtual void OnMailSending(MailMessage mail)
        {
        }
    }

    public class RazorEmailResult
    {
        private readonly IMailInterceptor interceptor;
        private readonly IMailSender sender;

        public readonly MailMessage Mail;
        public readonly Encoding MessageEncoding;

        /// <summary>
        /// This stub ignores viewName and viewPath, so the message goes out with whatever body the
        /// caller gave it; in ActionMailer.Net the result renders the named Razor view into the
        /// message.
        /// </summary>
        public RazorEmailResult(IMailInterceptor interceptor, IMailSender sender, MailMessage mail, string viewName, Encoding messageEncoding, string viewPath)
        {
            this.interceptor = interceptor;
            this.sender = sender;
            Mail = mail;
            MessageEncoding = messageEncoding;
        }

        public void Deliver()
        {
            interceptor.OnMailSending(Mail);
            sender.Send(Mail);
        }

        public Task DeliverAsync()
        {
            interceptor.OnMailSending(Mail);
            return sender.SendAsync(Mail);
        }
    }
}
