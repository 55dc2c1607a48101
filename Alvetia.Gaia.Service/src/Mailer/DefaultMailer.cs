/*
 * Gives MailerBase a view folder built once, in the constructor, from the application base
 * directory, a Views subfolder and the given relative path.
 */
using System.IO;
using System;

namespace Alvetia.Gaia.Service.Mailer
{
    public class DefaultMailer : MailerBase
    {
        public override string ViewPath
        {
            get { return pathView; }
        }
        
        private readonly string pathView = string.Empty;
        public DefaultMailer(string viewPath)
        {
            pathView = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Views\", viewPath);
        }
    }
}
