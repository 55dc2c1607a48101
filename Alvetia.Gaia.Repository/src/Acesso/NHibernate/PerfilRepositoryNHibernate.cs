/*
 * Finds profiles that grant any of a set of named permissions and returns up to a given number of
 * them as anonymous objects holding name and id. It does this by joining each profile through its
 * permission links to the permission record. All other data access is inherited from the generic
 * NHibernate base repository.
 */
using Alvetia.Gaia.Domain.Acesso;
using Alvetia.Gaia.Repository.Comum.NHibernate;
using NHibernate;
using NHibernate.Transform;
using System.Collections.Generic;
using System.Linq;

namespace Alvetia.Gaia.Repository.Acesso.NHibernate
{
    public class PerfilRepositoryNHibernate : AbstractRepositoryNHibernate<Perfil, int>, IPerfilRepository
    {
        public PerfilRepositoryNHibernate(ISessionFactory sf) 
            : base(sf)
        {        
        }

        public IList<object> FindAllPerfilAnonimoByPermissao(int maximoResultadoConsulta, params string[] permissoes)
        {
            return this.HibernateTemplate.Execute(delegate(ISession session)
            {
                // These null locals are only alias handles for the lambda expressions; NHibernate
                // reads them as names to join on, never as values.
                Perfil perfil = null;
                PermissaoPerfil permissoesPerfil = null;
                Permissao permissao = null;
                var by = session.QueryOver<Perfil>(() => perfil)
                    .JoinAlias(() => perfil.Permissoes, () => permissoesPerfil)
                    .JoinAlias(() => permissoesPerfil.Permissao, () => permissao)
                    .WhereRestrictionOn(() => permissao.Nome).IsIn(permissoes);

                // Take caps the rows returned, so maximoResultadoConsulta 10 yields at most 10
                // rows, and a profile linked to two of the listed names yields one row per match.
                var result = by.Select(
                        p => perfil.Nome,
                        p => perfil.Id
                    ).Take(maximoResultadoConsulta).List<object[]>();

                // Each projected row is an object array in Select order, so index 0 is the name
                // and index 1 is the id.
                return result.Select(properties => (object)new { Nome = properties[0], Id = properties[1] }).ToList();
            });
        }
    }
}
