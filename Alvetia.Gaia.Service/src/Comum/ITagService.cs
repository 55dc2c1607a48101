using Alvetia.Gaia.Domain.Comum;
using System.Collections.Generic;

namespace Alvetia.Gaia.Service.Comum
{
    /// <summary>
    /// Serviço que retorna as tags do sistema.
    /// </summary>
    public interface ITagService : IAbstractService<Tag, int>
    {
        /// <summary>
        /// Busca uma lista de Tag de acordo com o nome e conjunto informados
        /// </summary>
        /// <param name="nomesTags">Conjunto para pesquisa.</param>
        /// <returns>Lista de tags</returns>
        IList<Tag> FindAllTagByNome(IList<string> nomesTags);

        /// <summary>
        /// Busca uma lista de IdName de tag de acordo com o nome informado.
        /// </summary>
        /// <param name="nome">Nome da tag para pesquisa.</param>
        /// <returns>Lista de sequência no formato IdName.</returns>
        IList<object> FindAllTagByNome(string nome, bool retornarNomeComoId);

        /// <summary>
        /// Busca uma lista de IdName de multiTags de acordo com os ids informados.
        /// </summary>
        /// <param name="nomesTags">Nome das tags para pesquisa.</param>
        /// <returns>Lista de tags no formato IdName.</returns>
        IList<object> FindAllTagAnomimaByNomes(IList<string> nomesTags, bool retornarNomeComoId);
    }
}
