/*
 * Display model holding the text of one synchronization error.
 */
namespace Zentedor.Implantacao.Domain.ViewModel
{
    public class ErroSincronizacaoViewModel
    {
        public virtual string Valor { get; set; }
    }
}
