/*
 * Answers permission queries about users, categories and permission types. Some methods pass
 * straight to repository queries, and others filter or project the inherited FindAll results with
 * LINQ. The logged-in-user variants read the login through the UsuarioLogadoService property and
 * forward it to the login-based methods, so that property must be assigned before they are called.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Alvetia.Gaia.Domain.Acesso;
using Alvetia.Gaia.Repository.Acesso;
using Alvetia.Gaia.Service.Comum;
using Alvetia.Gaia.Domain.ViewModel.Acesso;



namespace Alvetia.Gaia.Service.Acesso
{
    public class PermissaoService : AbstractService<Permissao, int, IPermissaoRepository>, IPermissaoService
    {
        /// <summary>
        /// Not set by the constructor; it stays null until the UsuarioLogadoService property is
        /// assigned.
        /// </summary>
        private IUsuarioLogadoService usuarioLogadoService;

        public PermissaoService(IPermissaoRepository repository)
            : base(repository)
        {
        }

        public IUsuarioLogadoService UsuarioLogadoService
        {
            get { return usuarioLogadoService; }
            set { this.usuarioLogadoService = value; }
        }

        public IList<CategoriaPermissao> FindAllCategoriaPermissao()
        {
            // Categories come back ordered by Nome, while FindAllTipoPermissao below applies no
            // ordering.
            return this.FindAll<CategoriaPermissao>(true).OrderBy(c => c.Nome).ToList();
        }

        public IList<CategoriaPermissaoViewModel> FindAllCategoriaPermissaoByTipoPermissao(params string[] nomes)
        {
            return this.Repository.FindAllCategoriaPermissaoByTipoPermissao(nomes);
        }

        public IList<TipoPermissao> FindAllTipoPermissao()
        {
            return this.FindAll<TipoPermissao>(true).Select(t => t).ToList();
        }

        public IList<object> FindAllTipoPermissaoAnonimo(string nome)
        {
            var query = this.FindAll<TipoPermissao>().Select(t => t);
            // A null or empty nome skips the filter, so every permission type is returned.
            if (!string.IsNullOrEmpty(nome))
                query = query.Where(t => t.Nome.Contains(nome));
            // Each type becomes an {id, text} object and the results are sorted by text; for
            // example, nome "Ad" keeps "Admin" and drops "Relatório".
            return query.Select(t => new { id = t.Id, text = t.Nome }).OrderBy(t => t.text).ToList<object>();
        }

        /// <summary>
        /// Unlike the one-argument overload below, this one also passes a login and calls a
        /// different repository query.
        /// </summary>
        public string[] FindAllLoginByPermissao(string permissao, string login)
        {
            return this.Repository.FindAllLoginsByPermissao(permissao, login);
        }

        public string[] FindAllPermissao()
        {
            return this.FindAll<Permissao>(true).Select(p => p.Nome).ToArray();
        }

        public string[] FindAllPermissaoByLogin(string login)
        {
            return this.Repository.FindAllPermissoesByLogin(login);
        }

        public string[] FindAllLoginByPermissao(string permissao)
        {
            return this.Repository.FindAllLoginByPermissao(permissao);
        }

        public bool IsUsuarioInPermissao(string login, params string[] permissoes)
        {
            return this.Repository.IsUsuarioInPermissao(login, permissoes); 
        }

        public bool PermissaoExists(string permissao)
        {
            // Matches Nome exactly, and Any stops at the first hit.
            return this.FindAll<Permissao>(true).Where(p => p.Nome == permissao).Any();
        }

        public string[] FindAllPermissaoByUsuarioLogado()
        {
            // Throws NullReferenceException if UsuarioLogadoService, or any object on this chain,
            // is null.
            return FindAllPermissaoByLogin(UsuarioLogadoService.UsuarioLogado.Usuario.Login);
        }

        public bool IsUsuarioLogadoInPermissao(params string[] permissoes)
        { 
            return IsUsuarioInPermissao(UsuarioLogadoService.UsuarioLogado.Usuario.Login, permissoes);
        }

        public override System.Collections.Generic.ICollection<string> Validar(Permissao entity)
        {
            throw new NotImplementedException("Não existe método de validação nessa classe");
        }

        public IList<Permissao> FindAllByTipoPermissao(TipoPermissao tipo)
        {
            // Compares the Tipo objects with ==, whereas the string overload below compares
            // Tipo.Nome.
            return this.FindAll<Permissao>(true).Where(p => p.Tipo == tipo).ToList();
        }

        public IList<Permissao> FindAllByTipoPermissao(string tipo)
        {
            return this.FindAll<Permissao>(true).Where(p => p.Tipo.Nome == tipo).ToList();
        }
    }
}
