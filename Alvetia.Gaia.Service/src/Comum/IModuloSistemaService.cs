using Alvetia.Gaia.Domain.Acesso;
using Alvetia.Gaia.Domain.Comum;
using System.Collections.Generic;

namespace Alvetia.Gaia.Service.Comum
{
    /// <summary>
    /// There are two IsUsuarioPossuiAcessoModulo overloads. One identifies the module by name and
    /// the other by the ModuloSistema object, and both return a bool for the same question. The
    /// FindAll…Anonimo methods return IList&lt;object&gt; holding IdName-shaped items rather than
    /// ModuloSistema entities, so callers cannot cast the items to the entity type. When
    /// retornarNomeComoId is true, the module name is used as the id, so the id of each item is
    /// then a name and not a numeric key. Plan any comparison of ids with that in mind.
    /// </summary>
    public interface IModuloSistemaService : IAbstractService<ModuloSistema, int>
    {
        /// <summary>
        /// Retorna se usuário possui acesso ao módulo do sistema de acordo com o nome do módulo.
        /// </summary>
        /// <param name="usuario">Usuário a ser avaliado</param>
        /// <param name="modulo">Módulo a ser avaliado</param>
        /// <returns>True caso tenha acesso ao módulo do sistema, false caso contrário.</returns>
        bool IsUsuarioPossuiAcessoModulo(Usuario usuario, string modulo);

        /// <summary>
        /// Retorna se usuário possui acesso ao módulo do sistema.
        /// </summary>
        /// <param name="usuario">Usuário a ser avaliado</param>
        /// <param name="modulo">Módulo a ser avaliado</param>
        /// <returns>True caso tenha acesso ao módulo do sistema, false caso contrário.</returns>
        bool IsUsuarioPossuiAcessoModulo(Usuario usuario, ModuloSistema modulo);

        /// <summary>
        /// Busca uma lista de IdName de módulos de sistema de acordo com o nome informado.
        /// </summary>
        /// <param name="nome">Nome do módulo para pesquisa.</param>
        /// <returns>Lista de módulos no formato IdName.</returns>
        IList<object> FindAllModuloSistemaAnonimoByNome(string nome);

        /// <summary>
        /// Busca uma lista de IdName de módulos de sistema de acordo com o nome informado.
        /// </summary>
        /// <param name="nome">Nome do módulo para pesquisa.</param>
        /// <param name="retornarNomeComoId">Indica se deve utilizar o nome como id.</param>
        /// <returns>Lista de módulos no formato IdName.</returns>
        IList<object> FindAllModuloSistemaAnonimoByNome(string nome, bool retornarNomeComoId);

        /// <summary>
        /// Busca uma lista de IdName de módulo de sistema de acordo com os ids informados.
        /// </summary>
        /// <param name="ids">Ids dos módulos para pesquisa.</param>
        /// <returns>Lista de módulos no formato IdName.</returns>
        IList<object> FindAllModuloSistemaAnonimoByIds(IList<int> ids);
    }
}
