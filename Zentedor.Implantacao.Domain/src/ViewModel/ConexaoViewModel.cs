/*
 * Form model for a connection. Name and address are required, with their messages taken from
 * ImplantacaoResources, and the model also holds the connection type and the database type. The
 * Desc properties turn each enum into its description for display.
 */
using Zentedor.Implantacao.Domain.Sincronizacao;
using Zentedor.Implantacao.Resources;
using Alvetia.Gaia.Domain.ViewModel.Comum;
using Alvetia.Gaia.Utils.Extensions;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;


namespace Zentedor.Implantacao.Domain.ViewModel
{
    public class ConexaoViewModel : EntidadeViewModel
    {
        [DisplayName("Nome")]
        [Required(ErrorMessageResourceName = "sincronizacao_conexao_erro_nome_required", ErrorMessageResourceType = typeof(ImplantacaoResources))]
        public virtual string Nome { get; set; }

        [DisplayName("Endereço")]
        [Required(ErrorMessageResourceName = "sincronizacao_erro_endereco_required", ErrorMessageResourceType = typeof(ImplantacaoResources))]
        public virtual string Endereco { get; set; }

        public virtual TipoConexao Tipo { get; set; }

        public virtual TipoBancoDados TipoBanco { get; set; }

        [DisplayName("Tipo")]
        public string TipoDesc { get { return Tipo.GetDescription(); } }

        [DisplayName("Tipo de Banco de Dados")]
        public string TipoBancoDesc { get { return TipoBanco.GetDescription(); } }
    }
}
