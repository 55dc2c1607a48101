/*
 * Provides NHibernate queries for users, each run through the base class's
 * HibernateTemplate.Execute with an open session. FindAll builds a filtered listing from a
 * UsuarioListagemViewModel, FindAllUsuariosByPerfil lists the users of one profile, and
 * FindAllUsuariosByPermissao lists users whose profiles carry given permission names. Whenever a
 * query joins collections it applies DistinctRootEntity, so a user reached through several rows
 * comes back once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Alvetia.Gaia.Domain.Acesso;
using Alvetia.Gaia.Domain.Comum;
using Alvetia.Gaia.Repository.Comum.NHibernate;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;
using PagedList;
using NHibernate.SqlCommand;
using Alvetia.Gaia.Domain.ViewModel.Acesso;
using Alvetia.Gaia.Utils.Comum;

namespace Alvetia.Gaia.Repository.Acesso.NHibernate
{
    public class UsuarioRepositoryNHibernate : AbstractRepositoryNHibernate<Usuario, Int32>, IUsuarioRepository
    {
        #region Construtores
        /// <summary>
        /// The session factory goes straight to the base repository, which the queries reach
        /// through HibernateTemplate.
        /// </summary>
        public UsuarioRepositoryNHibernate(ISessionFactory sf) : base(sf)
        {
        }
        #endregion

        public override IPagedList<Usuario> FindAll(object example, Utils.Comum.Order<Usuario> order, int max, int page)
        {
            return HibernateTemplate.Execute<IPagedList<Usuario>>(session =>
            {
                // These stay null and are never dereferenced; QueryOver only reads them inside
                // expressions as join alias names.
                Perfil perfil = null;
                Usuario usuario = null;
                PerfilUsuario perfilUsuario = null;
                ModuloSistemaUsuario moduloUsuario = null;
                ModuloSistema modulo = null;

                // The example must be a non-null UsuarioListagemViewModel, or the cast or the
                // first property read throws.
                UsuarioListagemViewModel usuarioListagemViewModel = (UsuarioListagemViewModel)example;

                // Filters are added only when set and combine with AND; text filters use IsLike
                // with % on both sides, so "ana" matches any value containing it.
                var q = session.QueryOver<Usuario>(() => usuario);

                // Nome completo do login
                if (!String.IsNullOrEmpty(usuarioListagemViewModel.NomeCompleto))
                    q = q.WhereRestrictionOn(usu => usu.NomeCompleto).IsLike("%" + usuarioListagemViewModel.NomeCompleto + "%");

                // Perfis do usuário
                if (usuarioListagemViewModel.IdsPerfis.Count > 0)
                    q = q.Left.JoinAlias(() => usuario.Perfis, () => perfilUsuario).Left.JoinAlias(() => perfilUsuario.Perfil, () => perfil)
                        .Where(() => perfil.Id.IsIn(usuarioListagemViewModel.IdsPerfis.ToList()));

                // Login
                if (!String.IsNullOrEmpty(usuarioListagemViewModel.Login))
                    q = q.WhereRestrictionOn(usu => usu.Login).IsLike("%" + usuarioListagemViewModel.Login + "%");

                // Email
                if (!String.IsNullOrEmpty(usuarioListagemViewModel.Email))
                    q = q.WhereRestrictionOn(usu => usu.Email).IsLike("%" + usuarioListagemViewModel.Email + "%");

                // Status
                if (usuarioListagemViewModel.StatusAtivacao != FiltroAtivo.Todos)
                {
                    var ativo = usuarioListagemViewModel.StatusAtivacao == FiltroAtivo.Ativo;
                    q = q.Where(usu => usu.Ativo == ativo);
                }

                // Módulos do usuário
                if (usuarioListagemViewModel.IdsModulos.Any())
                    q = q.Left.JoinAlias(() => usuario.Modulos, () => moduloUsuario).Left.JoinAlias(() => moduloUsuario.ModuloSistema, () => modulo)
                        .Where(() => modulo.Id.IsIn(usuarioListagemViewModel.IdsModulos.ToList()));

                // Collection joins repeat a user once per matching profile or module row, so
                // DistinctRootEntity collapses them before ordering and paging by Id.
                return q.TransformUsing(Transformers.DistinctRootEntity).OrderBy(order).ToPagedList(page, max, u => u.Id);

            });
        }

        public IPagedList<Usuario> FindAllUsuariosByPerfil(int idPerfil, Utils.Comum.Order<Usuario> order, int max, int page)
        {
            return HibernateTemplate.Execute<IPagedList<Usuario>>(session =>
            {
                Perfil perfil = null;
                PerfilUsuario perfilUsuario = null;
                Usuario usuario = null;
                // Only users holding a profile with Id equal to idPerfil pass the Where, so the
                // left joins act like inner joins here.
                var q = session.QueryOver<Usuario>(() => usuario)
                    .Left.JoinAlias(() => usuario.Perfis, () => perfilUsuario)
                    .Left.JoinAlias(() => perfilUsuario.Perfil, () => perfil).Where(() => perfil.Id == idPerfil)
                    .TransformUsing(Transformers.DistinctRootEntity).OrderBy(order).ToPagedList(page, max, u => u.Id);
                return q;
            });
        }

        public IList<Usuario> FindAllUsuariosByPermissao(params String[] permissao)
        {
            return HibernateTemplate.Execute<IList<Usuario>>(session =>
            {
                Perfil perfil = null;
                PerfilUsuario perfilUsuario = null;
                Usuario usuario = null;
                PermissaoPerfil permissaoPerfil = null;
                Permissao perm = null;
                var listaPermissoes = permissao.Select(p => p).ToList();
                // A user is returned if any permission of any of their profiles has a name in the
                // given list; results are unpaged and sorted by NomeCompleto ascending.
                var listaResultado = session.QueryOver<Usuario>(() => usuario)
                    .Left.JoinAlias(() => usuario.Perfis, () => perfilUsuario)
                    .Left.JoinAlias(() => perfilUsuario.Perfil, () => perfil)
                    .JoinAlias(() => perfil.Permissoes, () => permissaoPerfil)
                    .JoinAlias(() => permissaoPerfil.Permissao, () => perm)
                    .WhereRestrictionOn(() => perm.Nome).IsIn(listaPermissoes.ToArray())
                    .TransformUsing(Transformers.DistinctRootEntity)
                    .OrderBy(() => usuario.NomeCompleto).Asc
                    .List();

                return listaResultado;
            });
        }
    }
}
