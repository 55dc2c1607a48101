using Alvetia.Gaia.Domain.ViewModel.Comunicacao;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Alvetia.Gaia.Service.Comunicacao
{
    /// <summary>
    /// The list overloads and the params overloads of Send and SendAsync do the same job. The
    /// params form also accepts a single message or none at all, and what happens with no messages
    /// is decided by the implementation. SendAsync returns a Task, so errors come out only when the
    /// task is awaited or observed; the Send overloads return void and block until sending ends.
    /// </summary>
    public interface ISenderService
    {
        /// <summary>
        /// Processa e envia mensagem de forma assíncrona
        /// </summary>
        /// <param name="mensagem">Mensagem</param>
        Task SendAsync(MensagemViewModel mensagem);

        /// <summary>
        /// Processa e envia as mensagens de forma assíncrona
        /// </summary>
        /// <param name="mensagens">Conjunto de mensagens</param>
        Task SendAsync(IList<MensagemViewModel> mensagens);

        /// <summary>
        /// Processa e envia as mensagens de forma assíncrona
        /// </summary>
        /// <param name="mensagens">Array de mensagens</param>
        Task SendAsync(params MensagemViewModel[] mensagens);

        /// <summary>
        /// Processa e envia mensagem
        /// </summary>
        /// <param name="mensagem">Mensagem</param>
        void Send(MensagemViewModel mensagem);

        /// <summary>
        /// Processa e envia as mensagens
        /// </summary>
        /// <param name="mensagens">Conjunto de mensagens</param>
        void Send(IList<MensagemViewModel> mensagens);

        /// <summary>
        /// Processa e envia as mensagens
        /// </summary>
        /// <param name="mensagens">Array de mensagens</param>
        void Send(params MensagemViewModel[] mensagens);
    }
}
