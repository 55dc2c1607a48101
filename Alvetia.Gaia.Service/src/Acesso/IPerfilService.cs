/*
 * Declares the int-keyed Perfil service contract, with TornarPadrao by id or by entity and lookups
 * returning untyped object lists by permission names, nome or ids.
 */
using System.Collections.Generic;
using Alvetia.Gaia.Domain.Acesso;
using Alvetia.Gaia.Service.Comum;

namespace Alvetia.Gaia.Service.Acesso
{
	public interface IPerfilService : IAbstractService<Perfil, int>, IReadableService<Perfil, int>, IWriteableService<Perfil, int>
    {
        void TornarPadrao(int idPerfil);

        void TornarPadrao(Perfil perfil);

        IList<object> FindAllPerfilAnonimoByPermissao(params string[] permissoes);

		IList<object> FindAllPerfilAnonimoByNome(string nome);

        IList<object> FindAllPerfilAnonimoByNome(string nome, bool retornarNomeComoId);

		IList<object> FindAllPerfilAnonimoByIds(IList<int> ids);
	}
}
