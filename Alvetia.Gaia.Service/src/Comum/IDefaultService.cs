using Alvetia.Gaia.Domain.Comum;
using Alvetia.Gaia.Domain.Repository;
using Alvetia.Gaia.Domain.ViewModel.Comum;
using Alvetia.Gaia.Utils.Comum;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Alvetia.Gaia.Service.Comum
{
    public interface IDefaultService<TEntity> where TEntity : EntidadePadrao<TEntity, IAbstractRepository<TEntity, int>>
    {
        /// <summary>
        /// This setter is public and typed as IDefaultReadableRepository, not as the
        /// IAbstractRepository named in the TEntity constraint. Replacing it changes where reads go
        /// for every caller that shares this service instance.
        /// </summary>
        IDefaultReadableRepository Repository { get; set; }

        /// <summary>
        /// Salva as entidades que estão sendo inseridas com o tamanho do lote desejado
        /// </summary>
        /// <typeparam name="TViewModel">Tipo da ViewModel a ser inserida</typeparam>
        /// <param name="viewModels">Entidade que será inserida</param>
        /// <param name="batchSize">Tamanho máximo do lote</param>
        void BatchInsert<TViewModel>(IList<TViewModel> viewModels, int batchSize) where TViewModel : EntidadeViewModel;

        /// <summary>
        /// Atualiza as entidades no banco de dados
        /// </summary>
        /// <typeparam name="TViewModel">Tipo da ViewModel a ser atualizada</typeparam>
        /// <param name="viewModels">Entidade que será atualizada</param>
        /// <param name="batchSize">Tamanho máximo do lote</param>
        void BatchUpdate<TViewModel>(IList<TViewModel> viewModels, int batchSize) where TViewModel : EntidadeViewModel;

        /// <summary>
        /// Remove o objeto do repositório
        /// </summary>
        /// <param name="key">Chave primária do objeto a ser excluido</param>
        void Delete(int key);

        /// <summary>
        /// Remove o objeto do repositório
        /// </summary>
        /// <typeparam name="TViewModel">Tipo da ViewModel a ser excluida</typeparam>
        /// <param name="viewModel">Objeto a ser excluido</param>
        void Delete<TViewModel>(TViewModel viewModel) where TViewModel : EntidadeViewModel;

        /// <summary>
        /// Salva o objeto no repositório utilizando Insert ou Update dependendo do estado atual do objeto
        /// </summary>
        /// <typeparam name="TViewModel">Tipo da ViewModel a ser atualizada</typeparam>
        /// <param name="viewModel">Objeto a ser salvo</param>
        void SaveOrUpdate<TViewModel>(TViewModel viewModel) where TViewModel : EntidadeViewModel;

        /// <summary>
        /// Salva as alterações do objeto no repositório
        /// </summary>
        /// <typeparam name="TViewModel">Tipo da ViewModel a ser atualizada</typeparam>
        /// <param name="viewModel">Objeto a ser salvo</param>
        void Update<TViewModel>(TViewModel viewModel) where TViewModel : EntidadeViewModel;

        /// <summary>
        /// Obtém um objeto pelo filtro informado
        /// </summary>
        /// <typeparam name="TViewModel">Tipo da ViewModel a ser buscada</typeparam>
        /// <param name="where">Condições do filtro</param>
        /// <returns>Retorna o objeto mapeado</returns>
        TViewModel Find<TViewModel>(params Expression<System.Func<TViewModel, bool>>[] where) where TViewModel : EntidadeViewModel;

        /// <summary>
        /// Obtém um objeto pelo filtro informado
        /// </summary>
        /// <typeparam name="TViewModel">Tipo da ViewModel a ser buscada</typeparam>
        /// <param name="cachable">Indica se a pesquisa poderá ser cacheada</param>
        /// <param name="where">Condições do filtro</param>
        /// <returns>Retorna o objeto mapeado</returns>
        TViewModel Find<TViewModel>(bool cachable, params Expression<System.Func<TViewModel, bool>>[] where) where TViewModel : EntidadeViewModel;

        /// <summary>
        /// Busca uma lista de objetos pelo filtro e ordenação informados no parâmetro
        /// </summary>
        /// <typeparam name="TViewModel">Tipo da ViewModel a ser buscada</typeparam>
        /// <param name="order">Direção da ordenação das colunas</param>
        /// <returns>Retorna a lista de objetos mapeada</returns>
        IList<TViewModel> FindAll<TViewModel>(Order<TViewModel> order) where TViewModel : EntidadeViewModel;

        /// <summary>
        /// Busca uma lista de objetos pelo filtro e ordenação informados no parâmetro
        /// </summary>
        /// <typeparam name="TViewModel">Tipo da ViewModel a ser buscada</typeparam>
        /// <param name="order">Direção da ordenação das colunas</param>
        /// <param name="where">Condições do filtro</param>
        /// <returns>Retorna a lista de objetos mapeada</returns>
        IList<TViewModel> FindAll<TViewModel>(Order<TViewModel> order, params Expression<System.Func<TViewModel, bool>>[] where) where TViewModel : EntidadeViewModel;

        /// <summary>
        /// Busca uma lista de objetos pelo filtro e ordenação informados no parâmetro paginada
        /// </summary>
        /// <typeparam name="TViewModel">Tipo da ViewModel a ser buscada</typeparam>
        /// <param name="order">Direção da ordenação das colunas</param>
        /// <param name="max">Quantidade de registros a serem carregados</param>
        /// <param name="page">Paginação</param>
        /// <param name="where">Condições do filtro</param>
        /// <returns>Retorna a lista de objetos mapeada</returns>
        PagedList.IPagedList<TViewModel> FindAll<TViewModel>(Order<TViewModel> order, int max, int page, params Expression<System.Func<TViewModel, bool>>[] where) where TViewModel : EntidadeViewModel;

        /// <summary>
        /// Busca uma lista de objetos pelo filtro
        /// </summary>
        /// <typeparam name="TViewModel">Tipo da ViewModel a ser buscada</typeparam>
        /// <param name="example">Filtro pesquisado</param>
        /// <returns>Retorna a lista de objetos mapeada</returns>
        PagedList.IPagedList<TViewModel> FindAll<TViewModel>(TViewModel example) where TViewModel : EntidadeViewModel;

        /// <summary>
        /// Busca uma lista de objetos pelo filtro e ordenação informados no parâmetro paginada
        /// </summary>
        /// <typeparam name="TViewModel">Tipo da ViewModel a ser buscada</typeparam>
        /// <param name="example">Filtro pesquisado</param>
        /// <param name="order">Direção da ordenação das colunas</param>
        /// <param name="max">Quantidade de registros a serem carregados</param>
        /// <param name="page">Paginação</param>
        /// <returns>Retorna a lista de objetos mapeada</returns>
        PagedList.IPagedList<TViewModel> FindAll<TViewModel>(TViewModel example, Order<TViewModel> order, int max, int page) where TViewModel : EntidadeViewModel;

        /// <summary>
        /// Busca a lista de objetos a partir da lista de chaves primárias informada
        /// </summary>
        /// <typeparam name="TViewModel">Tipo da ViewModel a ser buscada</typeparam>
        /// <param name="keys">Lista de chaves primárias que serão utilizadas como filtro</param>
        /// <returns>Retorna a lista de objetos mapeada</returns>
        IList<TViewModel> FindAllByIds<TViewModel>(IList<int> keys) where TViewModel : EntidadeViewModel;

        /// <summary>
        /// Busca um objeto pela sua chave primária
        /// </summary>
        /// <typeparam name="TViewModel">Tipo da ViewModel a ser buscada</typeparam>
        /// <param name="key">Chave primária utilizada como filtro</param>
        /// <returns>Retorna o objeto mapeado</returns>
        TViewModel FindById<TViewModel>(int key) where TViewModel : EntidadeViewModel;

        /// <summary>
        /// Força a gravação dos objetos no banco de dados e remove todos os objetos da session
        /// </summary>
        void FlushAndClear();

        /// <summary>
        /// Insere a entidade no repositório
        /// </summary>
        /// <typeparam name="TViewModel">Tipo da ViewModel a ser inserida</typeparam>
        /// <param name="viewModel">Objeto a ser inserido</param>
        void Insert<TViewModel>(TViewModel viewModel) where TViewModel : EntidadeViewModel;

        /// <summary>
        /// Recarrega o objeto com as informações no banco de dados
        /// </summary>
        /// <typeparam name="TViewModel">Tipo da ViewModel a ser atualizada</typeparam>
        /// <param name="viewModel">Objeto a ser atualizado</param>
        void Refresh<TViewModel>(TViewModel viewModel) where TViewModel : EntidadeViewModel;

        /// <summary>
        /// Valida as regras de negócios para objeto
        /// </summary>
        /// <typeparam name="TViewModel">Tipo da ViewModel a ser validada</typeparam>
        /// <param name="entity">Entidade a ser validada as regras</param>
        /// <returns>Retorna uma lista de mensagens contendo os erros de validação</returns>
        ICollection<string> Validar<TViewModel>(TEntity entity) where TViewModel : EntidadeViewModel;
    }
}
