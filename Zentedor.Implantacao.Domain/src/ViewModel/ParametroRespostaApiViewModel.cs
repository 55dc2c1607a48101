/*
 * API response describing a parameter entirely as strings: name, description, type, value and
 * help.
 */
using Alvetia.Cronus.Academico.Domain.ViewModel.Comum;

namespace Zentedor.Implantacao.Domain.ViewModel
{
    public class ParametroRespostaApiViewModel : ApiRespostaBaseViewModel
    {
        public string Nome { get; set; }
        public string Descricao { get; set; }
        public string Tipo { get; set; }
        public string Valor { get; set; }
        public string Ajuda { get; set; }
    }
}
