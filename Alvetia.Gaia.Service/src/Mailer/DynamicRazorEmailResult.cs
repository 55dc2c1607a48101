/*
 * Renders a Razor template string held in memory and attaches the output to the mail as an HTML
 * alternate view.
 */
using System.Net.Mail;
using ActionMailer.Net;
using ActionMailer.Net.Standalone;
using RazorEngine;
using System;

namespace Alvetia.Gaia.Service.Mailer
{
    public class DynamicRazorEmailResult : RazorEmailResult
    {
        private readonly string _html;

        public DynamicRazorEmailResult(IMailInterceptor interceptor,
            IMailSender sender,
            MailMessage mail,
            System.Text.Encoding messageEncoding,
            string html)
            : base(interceptor, sender, mail, "viewname", messageEncoding, "viewpath")
        {
            // Null or empty markup is rejected here, so Compile always has a template to parse.
            if (string.IsNullOrEmpty(html))
                throw new System.ArgumentException("O conteúdo HTML não pode ser vazio");

            this._html = html;
        }

        public void Compile<T>(T model, bool trimBody)
        {
            // The template is filled from model, which is null when called through the untyped
            // Email overload.
            var bodyMarkup =  Razor.Parse(_html, model);
            if (trimBody) bodyMarkup = bodyMarkup.Trim();
            // The output is added with the message encoding as a text/html view; calling Compile
            // twice adds two views.
            var alternateViewRendered = AlternateView.CreateAlternateViewFromString(bodyMarkup, MessageEncoding, "text/html");
            this.Mail.AlternateViews.Add(alternateViewRendered);
        }
    }
}
