/*
 * Declares the int-keyed Usuario service contract on top of the shared abstract, readable and
 * writeable interfaces. It exposes Administrador and PerfilPadrao, access registration and
 * login/password validation, password recovery and regeneration, and creation from a
 * LoginViewModel. Lookups return either Usuario entities, including a paged list by profile, or
 * untyped object lists by nome, email, login, ids or permission, most with a retornarNomeComoId
 * flag.
 */
using System.Collections.Generic;
using Alvetia.Gaia.Domain.Acesso;
using Alvetia.Gaia.Utils.Comum;
using PagedList;
using Alvetia.Gaia.Domain.Comum;
using Alvetia.Gaia.Domain.ViewModel.Acesso;
using Alvetia.Gaia.Service.Comum;

namespace Alvetia.Gaia.Service.Acesso
{
	public interface IUsuarioService : IAbstractService<Usuario, int>, IReadableService<Usuario, int>, IWriteableService<Usuario, int>
	{
		Usuario Administrador { get; }

		Perfil PerfilPadrao { get; }

		void RegistrarAcessoUsuario(Usuario usuario);

		bool ValidarAcessoUsuario(string login, string senha);

		void RecuperarSenha(string loginOuEmail);

		/// <summary>
		/// Paging is driven by max and page, with sorting supplied through an Order&lt;Usuario&gt;.
		/// </summary>
		IPagedList<Usuario> FindAllUsuariosByPerfil(int idPerfil, Order<Usuario> order, int max, int page);

		IList<object> FindAllUsuarioAnonimoByNome(string nome);

		IList<object> FindAllUsuarioAnonimoByNome(string nome, bool retornarNomeComoId);

		/// <summary>
		/// This overload extends the two shorter ones with a nullable ativo, giving a third state
		/// besides true and false.
		/// </summary>
		IList<object> FindAllUsuarioAnonimoByNome(string nome, bool retornarNomeComoId, bool? ativo);

		void GerarNovaSenha(Usuario usuario);

		void AssociarPerfilPadrao(Usuario usuario);

		Usuario Insert(LoginViewModel loginViewModel);

		IList<object> FindAllUsuarioAnonimoByEmail(string email, bool retornarNomeComoId);

		IList<object> FindAllUsuarioAnonimoByLogin(string login, bool retornarNomeComoId);

		/// <summary>
		/// Importar takes lists of ModuloSistema, Perfil and Arquivo along with the import view
		/// model.
		/// </summary>
		void Importar(IList<ModuloSistema> modulos, IList<Perfil> perfis, IList<Alvetia.Gaia.Domain.Comum.Arquivo> arquivos, UsuarioImportacaoViewModel viewModel);

		IList<object> FindAllUsuarioAnonimoByIds(IList<int> ids);

		IList<Usuario> FindAllUsuariosByPermissao(params string[] permissao);

		IList<object> FindAllUsuarioAnonimoByNomeOuEmail(string nomeOuEmail, bool retornarNomeComoId);

		bool LiberarAcessoPeloHorarioTrabalho(string login);

		void UpdateMeusDados(Usuario usuario);
	}
}
