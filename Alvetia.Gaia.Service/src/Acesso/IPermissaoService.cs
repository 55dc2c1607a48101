/*
 * Declares the int-keyed Permissao service contract, adding queries for permission categories and
 * types and for logins and permission names returned as string arrays. It also offers yes/no
 * checks for a given login or for the logged-in user.
 */
using System.Collections.Generic;

using Alvetia.Gaia.Domain.Acesso;
using Alvetia.Gaia.Domain.ViewModel.Acesso;
using Alvetia.Gaia.Service.Comum;

namespace Alvetia.Gaia.Service.Acesso
{
	public interface IPermissaoService : IAbstractService<Permissao, int>, IReadableService<Permissao, int>, IWriteableService<Permissao, int>
	{
		IList<CategoriaPermissao> FindAllCategoriaPermissao();

		IList<CategoriaPermissaoViewModel> FindAllCategoriaPermissaoByTipoPermissao(params string[] nomes);

		IList<TipoPermissao> FindAllTipoPermissao();

		IList<object> FindAllTipoPermissaoAnonimo(string nome);

		/// <summary>
		/// This FindAllLoginByPermissao overload takes a login as well as the permission; the other
		/// takes only the permission.
		/// </summary>
		string[] FindAllLoginByPermissao(string permissao, string login);

		string[] FindAllPermissao();

		string[] FindAllPermissaoByLogin(string login);

		string[] FindAllLoginByPermissao(string permissao);

		bool IsUsuarioInPermissao(string login, params string[] permissoes);

		bool PermissaoExists(string permissao);

		/// <summary>
		/// The UsuarioLogado variants take no login, unlike FindAllPermissaoByLogin and
		/// IsUsuarioInPermissao.
		/// </summary>
		string[] FindAllPermissaoByUsuarioLogado();

		bool IsUsuarioLogadoInPermissao(params string[] permissoes);

		IList<Permissao> FindAllByTipoPermissao(TipoPermissao tipo);

		IList<Permissao> FindAllByTipoPermissao(string tipo);
	}
}
