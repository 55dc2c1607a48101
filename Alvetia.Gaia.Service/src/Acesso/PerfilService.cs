/*
 * Manages access profiles on top of the generic service. It validates profiles before insert and
 * update, refuses to delete one still linked to users, and clears the previous default whenever
 * another profile becomes default; TornarPadrao, Insert and Update all share that demotion step.
 * The lookup methods return lightweight rows for active profiles, capped by a limit read from
 * ParametroService.
 */
using Alvetia.Gaia.Domain.Acesso;
using Alvetia.Gaia.Domain.Comum.Model;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Alvetia.Gaia.Domain.Exceptions;
using Alvetia.Gaia.Repository.Acesso;
using Alvetia.Gaia.Resources;
using Alvetia.Gaia.Service.Comum;
using Spring.Transaction;
using Spring.Transaction.Interceptor;

namespace Alvetia.Gaia.Service.Acesso
{
    public class PerfilService : AbstractService<Perfil, int, IPerfilRepository>, IPerfilService
    {
        public PerfilService(IPerfilRepository repository) : base(repository) { }

        #region Propriedades

        public IPermissaoService PermissaoService { get; set; }
        /// <summary>
        /// Setter-injected; every lookup method reads MaximoResultadoConsulta from it, so it must
        /// be assigned before any of them runs.
        /// </summary>
        public Comum.IParametroService ParametroService { get; set; }

        #endregion

        #region Métodos
        /// <summary>
        /// Loads by id and defers to the entity overload; Required keeps the demotion and the save
        /// in one transaction.
        /// </summary>
        [Transaction(TransactionPropagation.Required)]
        public void TornarPadrao(int idPerfil)
        {
            TornarPadrao(FindById(idPerfil));
        }

        [Transaction(TransactionPropagation.Required)]
        public void TornarPadrao(Perfil perfil)
        {
            // Clears the old default first; if the old default is this same profile, nothing is
            // demoted.
            RebaixarPerfilPadraoAnterior(perfil);
            perfil.IsPadrao = true;

            SaveOrUpdate(perfil);
        }

        public override void Delete(int key)
        {
            Delete(FindById(key));
        }

        public override void Delete(Perfil perfil)
        {
            // Any PerfilUsuario row pointing at this profile blocks the delete, and the error
            // message names the profile.
            var userPerfilRel = FindAll<PerfilUsuario>().Where(up => up.Perfil == perfil);
            if (userPerfilRel.Count() > 0)
            {
                throw new AcessoException(string.Format(AcessoResources.acesso_erro_excluir_usuario_associados, perfil.Nome));
            }
            base.Delete(perfil);
        }

        public override void Insert(Perfil perfil)
        {
            var erros = Validar(perfil);
            if (erros.Count > 0)
            {
                throw new AcessoException(erros);
            }

            if (perfil.IsPadrao)
            {
                RebaixarPerfilPadraoAnterior(perfil);
            }

            base.Insert(perfil);
        }

        public override void Update(Perfil perfil)
        {
            // Evicted before the validation queries run; the changes are then written back with
            // Merge instead of a plain save.
            Evict(perfil);

            var erros = Validar(perfil);
            if (erros.Count > 0)
            {
                throw new AcessoException(erros);
            }

            if (perfil.IsPadrao)
            {
                RebaixarPerfilPadraoAnterior(perfil);
            }

            Merge(perfil);
        }

        /// <summary>
        /// The lookup overloads differ only in the filter they pass; an empty name or an empty id
        /// list means no filter on that field.
        /// </summary>
        public IList<object> FindAllPerfilAnonimoByNome(String nome)
        {
            return FindAllPerfilAnonimo(new List<int>(), nome, retornarNomeComoId: false, maximoResultadoConsulta: ParametroService.MaximoResultadoConsulta);
        }

        public IList<object> FindAllPerfilAnonimoByNome(String nome, bool retornarNomeComoId)
        {
            return FindAllPerfilAnonimo(new List<int>(), nome, retornarNomeComoId, maximoResultadoConsulta: ParametroService.MaximoResultadoConsulta);
        }

        public IList<object> FindAllPerfilAnonimoByIds(IList<int> ids)
        {
            return FindAllPerfilAnonimo(ids, string.Empty, retornarNomeComoId: false, maximoResultadoConsulta: ParametroService.MaximoResultadoConsulta);

        }

        public IList<object> FindAllPerfilAnonimoByPermissao(params string[] permissoes)
        {
            return Repository.FindAllPerfilAnonimoByPermissao(ParametroService.MaximoResultadoConsulta, permissoes);
        }
        #endregion

        #region Métodos privados

        /// <summary>
        /// Collects every problem instead of stopping at the first, and an empty collection means
        /// valid. For example, saving profile 5 under its own name passes, but if profile 7 already
        /// has that name, the duplicate error is added.
        /// </summary>
        public override ICollection<string> Validar(Perfil perfil)
        {
            var erros = new LinkedList<string>();

            if (perfil.Permissoes == null || perfil.Permissoes.Count == 0)
            {
                erros.AddLast(AcessoResources.acesso_erro_perfil_sem_permissoes);
            }

            var perfilBase = Find(p => p.Nome == perfil.Nome);
            if (perfilBase != null && perfil.Id != perfilBase.Id)
            {
                erros.AddLast(string.Format(AcessoResources.acesso_erro_nome_duplicado, perfil.Nome));
            }

            return erros;
        }

        private void RebaixarPerfilPadraoAnterior(Perfil perfil)
        {
            // Only the single record returned by Find is demoted, and a match on this profile's
            // own id is left untouched.
            var perfilPadrao = Repository.Find(p => p.IsPadrao);
            if (perfilPadrao != null && perfilPadrao.Id != perfil.SerializableId)
            {
                perfilPadrao.IsPadrao = false;
                SaveOrUpdate(perfilPadrao);
            }
        }

        private IList<object> FindAllPerfilAnonimo(IList<int> ids, string nome, bool retornarNomeComoId, int maximoResultadoConsulta)
        {
            var query = FindAll<Perfil>().Where(p => p.Ativo);

            if (!string.IsNullOrEmpty(nome))
                query = query.Where(p => p.Nome.Contains(nome));

            if (ids.Any())
                query = query.Where(p => ids.Contains(p.Id));

            // Each row is {text, id, padrao}; with retornarNomeComoId the id field carries the
            // name, otherwise the numeric id as text. Take runs after filtering, so a limit of 20
            // yields at most 20 matches.
            return query.Select(p => new
            {
                text = p.Nome,
                id = retornarNomeComoId ? p.Nome : p.Id.ToString(),
                padrao = p.IsPadrao
            }).Take(maximoResultadoConsulta).ToList<object>();
        }

        #endregion
    }
}
