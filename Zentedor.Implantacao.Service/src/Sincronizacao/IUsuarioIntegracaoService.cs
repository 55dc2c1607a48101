using System;
using Zentedor.Implantacao.Domain.Acesso;
using Zentedor.Implantacao.Domain.ViewModel;
using Alvetia.Gaia.Service.Comum;

namespace Zentedor.Implantacao.Service.Sincronizacao
{
	/// <summary>
	/// Contrato de serviço referente a <see cref="UsuarioIntegracao"/>
	/// </summary>
	public interface IUsuarioIntegracaoService : IAbstractService<UsuarioIntegracao, Int32>
	{
        /// <summary>
        /// Replaces any stored integration user with one built from the login response.
        /// </summary>
        UsuarioIntegracao CriarNovo(LoginRespostaViewModel viewModel);

        /// <summary>
        /// Removes the stored integration user, if there is one.
        /// </summary>
        void ExcluirAtual();
    }
}
