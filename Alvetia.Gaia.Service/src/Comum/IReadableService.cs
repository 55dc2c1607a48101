using Alvetia.Gaia.Utils.Comum;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Alvetia.Gaia.Service.Comum
{
    /// <summary>
    /// Representa o contrato dos serviços de leitura entidades do sistema.
    /// </summary>
    /// <typeparam name="TEntity">Tipo da entidade manipulada pelo serviço</typeparam>
    /// <typeparam name="TKey">Tipo da chave primária da entidade</typeparam>
    public interface IReadableService<TEntity, TKey> where TEntity : class
    {

		/// <summary>
		/// Retorna o objeto que corresponde ao id passado como parâmetro.
		/// </summary>
		/// <param name="key">Chave primária que será pesquisada.</param>
		/// <returns>Objeto correspondemte ao id informado e null caso o contrário.</returns>
		TEntity FindById(TKey key);

		/// <summary>
		/// Executa uma consulta pelo filtro lá na query, e tenta pegar a entidade dentro do cache.
		/// </summary>
		/// <param name="cachable">Indica se deve usar cache.</param>
		/// <param name="where">Filtro dos dados.</param>
		/// <returns>Lista encontrada.</returns>
		TEntity Find(bool cachable, params Expression<System.Func<TEntity, bool>>[] where);		

		/// <summary>
		/// Executa uma consulta pelo filtro lá na query.
		/// </summary>
		/// <param name="where">Filtro dos dados.</param>
		/// <returns>Objeto encontrado.</returns>
		TEntity Find(params Expression<System.Func<TEntity, bool>>[] where);

		/// <summary>
		/// Retorna a lista de objetos ordenados pelo nome da chave primária que foram informados no parâmetro.
		/// </summary>
		/// <param name="keys">Lista com a sequência das chaves primárias dos objetos</param>
		/// <returns>Retorna a lista de objetos</returns>
		IList<TEntity> FindAllByIds(IList<TKey> keys);

		/// <summary>
		/// Remove uma entidade do cache.
		/// </summary>
		/// <param name="entity">Entidade a ser removida.</param>
		void Evict(TEntity entity);
				
		/// <summary>
		/// Descarrega os dados do objeto.
		/// </summary>
		/// <param name="entity">Entidade a ser atualizada.</param>
		void Refresh(TEntity entity);

		/// <summary>
		/// Lista de dados ordenado e filtrado.
		/// </summary>
		/// <param name="cachable">Indica se deve usar cache.</param>
		/// <param name="where">Filtro dos dados.</param>
		/// <returns>Lista de dados encontrados.</returns>
		IQueryable<TEntity> FindAll(bool cachable, params Expression<System.Func<TEntity, bool>>[] where);
		
		/// <summary>
		/// Obtém uma lista utilizando na filtragem uma propriedade de um filho da entidade manipulada pelo serviço.
		/// Use esse método somente quando não for possível realizar a consulta pelo serviço cujo repositório 
		/// é o da entidade a ser manipulada na consulta da lista.
		/// Se for possível realizar o filtro pelo serviço cujo repositório é o da entidade a ser manipulda no filtro,
		/// sempre use o método FindAll(params Expression<Func<TEntity, bool>>[] where).
		/// Exemplo de exceção ao uso do método FindAll(params Expression<Func<TEntity, bool>>[] where):
		/// Pesquisar as Pessoas pelo cpf.
		/// Neste caso, os métodos Find ou FindAll do ServicePessoa devem ser utilizados para encontrar as pessoas.
		/// Pesquisar as Pessoas cujo nome do papel é Administrador.
		/// Neste caso, tal pesquisa deve ser feita pelo serviço do papel, retornando os papéis e depois as pessoas
		/// que conseguimos a partir da entidade papel.
		/// </summary>
		/// <param name="cacheable">Indica se deve usar cache.</param>
		/// <param name="where">Filtro dos dados.</param>
		/// <returns>Lista de dados encontrados.</returns>
		IQueryable<T> FindAll<T>(bool cacheable, params Expression<System.Func<T, bool>>[] where);
		
		/// <summary>
		/// Obtém uma lista utilizando na filtragem uma propriedade de um filho da entidade manipulada pelo serviço.
		/// Use esse método somente quando não for possível realizar a consulta pelo serviço cujo repositório 
		/// é o da entidade a ser manipulada na consulta da lista.
		/// Se for possível realizar o filtro pelo serviço cujo repositório é o da entidade a ser manipulda no filtro,
		/// sempre use o método FindAll(params Expression<Func<TEntity, bool>>[] where).
		/// Exemplo de exceção ao uso do método FindAll(params Expression<Func<TEntity, bool>>[] where):
		/// Pesquisar as Pessoas pelo cpf.
		/// Neste caso, os métodos Find ou FindAll do ServicePessoa devem ser utilizados para encontrar as pessoas.
		/// Pesquisar as Pessoas cujo nome do papel é Administrador.
		/// Neste caso, tal pesquisa deve ser feita pelo serviço do papel, retornando os papéis e depois as pessoas
		/// que conseguimos a partir da entidade papel.
		/// </summary>
		/// <param name="where">Filtro dos dados.</param>
		/// <returns>Lista de objetos.</returns>
		IQueryable<T> FindAll<T>(params Expression<System.Func<T, bool>>[] where);

		/// <summary>
		/// Filtra uma lista de dados.
		/// </summary>
		/// <param name="where">Filtro</param>
		/// <returns>Lista de dados filtrados.</returns>
		IQueryable<TEntity> FindAll(params Expression<System.Func<TEntity, bool>>[] where);

		/// <summary>
		/// Lista de dados ordenado.
		/// </summary>
		/// <param name="order">Ordenação dos dados.</param>
		/// <returns>Lista de dados encontrados.</returns>
		IList<TEntity> FindAll(Order<TEntity> order);
		
		/// <summary>
		/// Lista de dados ordenado e filtrado.
		/// </summary>
		/// <param name="order">Ordenação dos dados.</param>
		/// <param name="where">Filtro dos dados.</param>
		/// <returns>Lista de dados encontrados.</returns>
		IList<TEntity> FindAll(Order<TEntity> order, params Expression<System.Func<TEntity, bool>>[] where);

		/// <summary>
		/// Obtém a lista de objetos a partir do filtro utilizando os parâmetros informados.
		/// </summary>
		/// <param name="example">Filtro da pesquisa.</param>
		/// <returns>Lista de objetos paginada.</returns>
		PagedList.IPagedList<TEntity> FindAll(object example);

		/// <summary>
		/// Obtém a lista de objetos a partir do filtro utilizando os parâmetros informados.
		/// </summary>
		/// <param name="example">Filtro da pesquisa.</param>
		/// <param name="order">Direção da ordenação das colunas.</param>
		/// <param name="max">Máximo de resultados por página.</param>
		/// <param name="page">Página atual.</param>
		/// <returns>Lista de objetos paginada.</returns>
		PagedList.IPagedList<TEntity> FindAll(object example, Order<TEntity> order, int max, int page);
		
		/// <summary>
		/// Obtém a lista de objetos a partir do filtro utilizando os parâmetros informados.
		/// </summary>
		/// <param name="order">Direção da ordenação das colunas.</param>
		/// <param name="max">Máximo de resultados por página.</param>
		/// <param name="page">Página atual.</param>
		/// <param name="where">Filtro da pesquisa.</param>
		/// <returns>Lista de objetos paginada.</returns>
		PagedList.IPagedList<TEntity> FindAll(Order<TEntity> order, int max, int page, params Expression<System.Func<TEntity, bool>>[] where);

        /// <summary>
        /// Indica se o objeto está associado à sessão corrente.
        /// </summary>
        /// <param name="entity">Entidade a ser avaliada.</param>
        /// <returns>Objeto está ou não associado a sessão corrente.</returns>
        bool IsAttached(TEntity entity);

        /// <summary>
        /// Afunda (eager) as associações definidas por proxies.
        /// </summary>
        /// <param name="proxies">Proxies a serem escaneados</param>
        void InitializeProxies(params object[] proxies);
    }
}
