/*
 * Answers permission questions about users with NHibernate queries that join user, user-profile
 * link, profile, profile-permission link and permission. Each method runs its query inside
 * HibernateTemplate.Execute with the session it supplies. The results are login or permission-name
 * arrays, a yes/no membership test, or permissions grouped by category for a view model. Most
 * queries are marked cacheable; the substring search is not.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Alvetia.Gaia.Domain.Acesso;
using Alvetia.Gaia.Repository.Comum.NHibernate;
using NHibernate;
using NHibernate.Criterion;
using Spring.Data.NHibernate.Generic;
using Alvetia.Gaia.Domain.ViewModel.Acesso;

namespace Alvetia.Gaia.Repository.Acesso.NHibernate
{
    public class PermissaoRepositoryNHibernate
        : AbstractRepositoryNHibernate<Permissao, int>, IPermissaoRepository
    {
        public PermissaoRepositoryNHibernate(ISessionFactory sf)
            : base(sf)
        {
        }

        /// <summary>
        /// Both arguments match as substrings, since each is wrapped in % for LIKE. With login
        /// "ana" and permissao "edit", this finds users whose login contains "ana" and who hold a
        /// permission whose name contains "edit". No distinct is applied, so a user reached through
        /// several matching profiles or permissions can appear more than once.
        /// </summary>
        public string[] FindAllLoginsByPermissao(string permissao, string login)
        {
            return HibernateTemplate.Execute(session => session.QueryOver<Usuario>()
                .WhereRestrictionOn(usu => usu.Login).IsLike("%" + login + "%")
                .JoinQueryOver<PerfilUsuario>(usuPer => usuPer.Perfis).JoinQueryOver(perf => perf.Perfil)
                .JoinQueryOver<PermissaoPerfil>(perPerm => perPerm.Permissoes).JoinQueryOver(perm => perm.Permissao)
                .WhereRestrictionOn(perm => perm.Nome).IsLike("%" + permissao + "%")
                .Select(usua => usua.Login).List<string>().ToArray());
        }

        public string[] FindAllPermissoesByLogin(string login)
        {
            return HibernateTemplate.Execute(session =>
            {
                // These null locals serve only as alias targets: QueryOver reads the lambda
                // expressions that name them, never their values.
                PerfilUsuario perfilUsuario = null;
                PermissaoPerfil perfilPermissao = null;
                Perfil perfil = null;
                Permissao permissao = null;
                Usuario usuario = null;

                // The query starts from the user-profile link so that both the user (for the login
                // filter) and the profile's permissions can be joined. The login must match
                // exactly.
                return session.QueryOver(() => perfilUsuario)
                    .JoinAlias(() => perfilUsuario.Perfil, () => perfil)
                    .JoinAlias(() => perfilUsuario.Usuario, () => usuario)
                    .JoinAlias(() => perfil.Permissoes, () => perfilPermissao)
                    .JoinAlias(() => perfilPermissao.Permissao, () => permissao)
                    .Where(() => usuario.Login == login)
                    .Select(Projections.Property(() => permissao.Nome))
                    .Cacheable()
                    .List<string>().ToArray();
            });
        }

        public string[] FindAllLoginByPermissao(string permissao)
        {
            return HibernateTemplate.Execute(session => session.QueryOver<Usuario>()                
                .JoinQueryOver<PerfilUsuario>(usuPer => usuPer.Perfis).JoinQueryOver(perf => perf.Perfil)
                .JoinQueryOver<PermissaoPerfil>(perPerm => perPerm.Permissoes).JoinQueryOver(perm => perm.Permissao)
                .Where(perm => perm.Nome == permissao)
                .Select(usua => usua.Login)
                .Cacheable()
                .List<string>().ToArray());
        }

        /// <summary>
        /// Returns true when the user holds at least one of the named permissions through any
        /// profile. The row count is computed in the database rather than by loading entities.
        /// </summary>
        public bool IsUsuarioInPermissao(string login, params string[] permissoes)
        {
            return HibernateTemplate.Execute(session => session.QueryOver<Usuario>().Where(usu => usu.Login == login)
                .JoinQueryOver<PerfilUsuario>(usuPer => usuPer.Perfis).JoinQueryOver(perf => perf.Perfil)
                .JoinQueryOver<PermissaoPerfil>(perPerm => perPerm.Permissoes).JoinQueryOver(perm => perm.Permissao)
                .WhereRestrictionOn(perm => perm.Nome).IsIn(permissoes)
                .Cacheable()
                .RowCount() > 0);
        }


        public IList<CategoriaPermissaoViewModel> FindAllCategoriaPermissaoByTipoPermissao(
            params string[] nomesTipo)
        {
            return HibernateTemplate.Execute(session =>
            {
                TipoPermissao tipo = null;

                // Loads every permission whose type name is in nomesTipo, sorted by description.
                var result = session.QueryOver<Permissao>()      
                    .JoinAlias(x => x.Tipo, () => tipo)
                    .WhereRestrictionOn(() => tipo.Nome).IsIn(nomesTipo)
                    .OrderBy(x => x.Descricao).Asc
                    .Cacheable().List();

                // Grouping happens in memory. Each category keeps the description order from the
                // query, and the categories themselves are ordered by their own description.
                var groupBy = result.GroupBy(p => p.Categoria).Where(c => c.Any()).OrderBy(c => c.Key.Descricao);
                var returnCategorias = groupBy.Select(c => new CategoriaPermissaoViewModel() { Id = c.Key.Id, Nome = c.Key.Nome, Descricao = c.Key.Descricao, Permissoes = c.ToList() }).ToList();
                return returnCategorias;
            });
        }

    }
}
