using System.Collections.Generic;
using System.Linq;
using Alvetia.Gaia.Domain;
using Alvetia.Gaia.Domain.Comum;
using Alvetia.Gaia.Repository.Comum;
using Spring.Context;
using Alvetia.Gaia.Domain.Acesso;
using System;
using Alvetia.Gaia.Service.Acesso;

namespace Alvetia.Gaia.Service.Comum
{
    /// <summary>
    /// Spring.NET fills the three service properties, and the methods that use them fail until they
    /// are set.
    /// </summary>
    public class ModuloSistemaService : AbstractService<ModuloSistema, int, IModuloSistemaRepository>, IModuloSistemaService
    {

        public IUsuarioService UsuarioService { get; set; }
        public IMultiTenantService MultiTenantService { get; set; }
        public IParametroService ParametroService { get; set; }



        public ModuloSistemaService(IModuloSistemaRepository repository)
            : base(repository)
        {
            
        }

        public override System.Collections.Generic.ICollection<string> Validar(ModuloSistema moduloSistema)
        {
            throw new System.NotImplementedException();
        }

        public bool IsUsuarioPossuiAcessoModulo(Usuario usuario, String modulo)
        {
            // "Plugin" is stripped from the name before the lookup, so "XPlugin" matches the
            // module named "X". A null name throws here.
            return IsUsuarioPossuiAcessoModulo(usuario, base.Find(true, m => m.Nome == NormalizarNomeModulo(modulo))); 
        }

        public bool IsUsuarioPossuiAcessoModulo(Usuario usuario, ModuloSistema modulo)
        {
            // Internal modules are always granted, skipping both the customer check and the user
            // check.
            if (modulo.IsInterno)
            {
                return true;
            }
            bool acessoPermitido = true;
            
            if (Constantes.IsAppMultiTenant)
            {
                // Validar cliente
                var cliente = MultiTenantService.FindClienteContextoAtual();

                // In multi-tenant mode the current customer must own the module as well as the
                // user. The && stops the user check from running once the customer check has
                // failed.
                acessoPermitido = acessoPermitido && cliente.Modulos.Any(mc => mc.ModuloSistema.Id == modulo.Id);
            }

            // Validar Usuario
            acessoPermitido = acessoPermitido && usuario.Modulos.Any(mu=> mu.ModuloSistema.Id == modulo.Id);

            return acessoPermitido;
        }

        /// <summary>
        /// Buscar pelo ModulosSistema anonimo pelo nome
        /// </summary>
        /// <param name="nome">Nome do modulo</param>
        /// <returns>ModulosSistema anonimo do modulo</returns>
        public IList<object> FindAllModuloSistemaAnonimoByNome(string nome)
        {
            return this.FindAllModuloSistemaAnonimo(null, nome, false, ParametroService.MaximoResultadoConsulta);
        }

        /// <summary>
        /// Buscar pelo ModulosSistema anonimo pelo nome
        /// </summary>
        /// <param name="nome">Nome do modulo</param>
        /// /// <param name="retornarNomeComoId">Se o text e IdParam ser iguais ao nome.</param>
        /// <returns>ModulosSistema anonimo do modulo</returns>
        public IList<object> FindAllModuloSistemaAnonimoByNome(string nome, bool retornarNomeComoId)
        {
            return this.FindAllModuloSistemaAnonimo(null, nome, retornarNomeComoId, ParametroService.MaximoResultadoConsulta);
        }

        /// <summary>
        /// Buscar todos os modulos anonimo pelos ids fornecido
        /// </summary>
        /// <param name="ids">lista de ids de modulos sistema a serem retornador</param>
        /// <returns>lista de todos os modulos sistema anonimo com o ids fornecido</returns>
        public IList<object> FindAllModuloSistemaAnonimoByIds(IList<int> ids)
        {
            // string.Empty skips the name filter, so only the ids and the configured maximum
            // apply.
            return this.FindAllModuloSistemaAnonimo(ids, string.Empty, false, ParametroService.MaximoResultadoConsulta);
        }

        /// <summary>
        /// Buscar todos os modulos anonimo pelos ids e filtrando por nome do modulo de sistema
        /// </summary>
        /// <param name="ids">lista de ids de modulos sistema a serem retornador</param>
        /// <param name="nome">Nome do modulo</param>
        /// /// <param name="retornarNomeComoId">Se o text e IdParam ser iguais ao nome.</param>
        /// <param name="maximoResultadoConsulta">maximo de resultados que deve ser retornada</param>
        /// <returns>lista de todos os modulos sistema anonimo com o ids fornecido e que contenha no nome o nome fornecido ate o maximo de resultados informados</returns>
        public IList<object> FindAllModuloSistemaAnonimo(IList<int> ids, string nome, bool retornarNomeComoId, int maximoResultadoConsulta)
        {
            // Internal modules never appear in selection lists, whatever filter is given.
            var modulos = this.FindAll()
                           .Where(m => m.IsInterno == false);

            if (!string.IsNullOrEmpty(nome))
            {
                // Contains is an ordinal, case-sensitive substring match on Nome. A module with a
                // null Nome throws here.
                modulos = modulos.Where(m => m.Nome.Contains(nome));
            }

            // A null or empty id list means no id filter, so every non-internal module that
            // matches the name is returned.
            if (ids != null && ids.Any())
            {
                modulos = modulos.Where(m => ids.Contains(m.Id));
            }

            modulos = modulos.OrderBy(m => m.Nome);

            // Both text and id come from Descricao, not Nome, even though filtering and sorting
            // use Nome. Take runs after OrderBy, so the cap keeps the first names alphabetically;
            // a cap of 0 gives an empty list.
            var modulosAnonimos = modulos.Select(m => new { text = m.Descricao, id = retornarNomeComoId ? m.Descricao : m.Id.ToString() }).Take(maximoResultadoConsulta);

            return modulosAnonimos.ToList<object>();
        }

        private string NormalizarNomeModulo(string nome)
        {
            return nome.Replace("Plugin", string.Empty);
        }
    }
}
