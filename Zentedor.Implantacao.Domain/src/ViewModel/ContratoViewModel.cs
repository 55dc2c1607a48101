/*
 * Form model for a contract where name, URL and details are all required, using the default
 * DataAnnotations messages because no resource is named.
 */
using System.ComponentModel;
using Alvetia.Gaia.Domain.ViewModel.Comum;
using System.ComponentModel.DataAnnotations;

namespace Zentedor.Implantacao.Domain.ViewModel
{
    public class ContratoViewModel : EntidadeViewModel
    {
        [DisplayName("Nome")]
        [Required]
        public virtual string Nome { get; set; }

        [DisplayName("Url")]
        [Required]
        public virtual string Url { get; set; }

        [DisplayName("Detalhes")]
        [Required]
        public virtual string Detalhes { get; set; }
    }
}
