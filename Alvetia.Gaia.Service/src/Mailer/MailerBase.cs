/*
 * Adds send helpers to RazorMailerBase: Send delivers synchronously, while SendAsync runs
 * DeliverAsync on a thread-pool task, awaits it and then disposes that task.
 */
using System.Net.Mail;
using System.Threading.Tasks;
using ActionMailer.Net.Standalone;

namespace Alvetia.Gaia.Service.Mailer
{
    public abstract class MailerBase : RazorMailerBase
    {
        public async Task SendAsync(RazorEmailResult email)
        {
            using (var task = Task.Run(() => email.DeliverAsync()))
            {
                await task;
            }
        }

        public void Send(RazorEmailResult email)
        {
            email.Deliver();
        }
    }
}
