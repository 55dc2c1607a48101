/*
 * Generic service that answers view-model queries for one entity type. Each method rewrites
 * view-model predicates and orderings as entity expressions, queries the
 * IDefaultReadableRepository, and maps the results back with Transform or TransformList. Paged
 * results are built either in memory or by wrapping a page the repository already computed. The
 * class defaults to Supports transactions with rollback on BaseException, while the batch and
 * flush methods require a transaction. The parameterless constructor leaves Repository null, so it
 * must be assigned before any query runs.
 */
using Common.Logging;
using Alvetia.Gaia.Domain.Comum;
using Alvetia.Gaia.Domain.Exceptions;
using Alvetia.Gaia.Domain.Repository;
using Alvetia.Gaia.Utils.Comum;
using PagedList;
using Spring.Transaction;
using Spring.Transaction.Interceptor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

using Alvetia.Gaia.Domain.ViewModel.Comum;
using Alvetia.Gaia.Utils;

namespace Alvetia.Gaia.Service.Comum
{
    [Transaction(TransactionPropagation.Supports, RollbackFor = new[] { typeof(BaseException) })]
    public partial class DefaultService<TEntity> : IDefaultService<TEntity>
        where TEntity : EntidadePadrao<TEntity, IAbstractRepository<TEntity, int>>
    {
        protected ILog Log { get; set; }

        public IDefaultReadableRepository Repository { get; set; }

        protected DefaultService()
        {
            Log = LogManager.GetLogger(GetType());
        }

        protected DefaultService(IDefaultReadableRepository repository)
        {
            Repository = repository;

            Log = LogManager.GetLogger(GetType());
        }

        public TViewModel FindById<TViewModel>(int key) where TViewModel : EntidadeViewModel
        {
            return Repository.FindById<TEntity>(key).Transform<TViewModel>();
        }

        // The predicates are written against the view model and converted one by one for TEntity
        // before they reach the repository. The cachable flag is passed through unchanged.
        public TViewModel Find<TViewModel>(bool cachable, params Expression<Func<TViewModel, bool>>[] where) where TViewModel : EntidadeViewModel
        {
            return (Repository.Find<TEntity>(cachable, ExpressionListConversion(where))).Transform<TViewModel>();
        }

        public TViewModel Find<TViewModel>(params Expression<Func<TViewModel, bool>>[] where) where TViewModel : EntidadeViewModel
        {
            // Non-cached form of the Find overload above.
            return Find(false, where);
        }

        public IList<TViewModel> FindAllByIds<TViewModel>(IList<int> keys) where TViewModel : EntidadeViewModel
        {
            return Repository.FindAllByIds<TEntity>(keys).TransformList<TViewModel>();
        }

        public void Refresh<TViewModel>(TViewModel viewModel) where TViewModel : EntidadeViewModel
        {
            // Reloads the entity by the view model's Id and passes the existing view model to
            // Transform as its target, instead of returning a new instance.
            Repository.FindById<TEntity>(viewModel.Id).Transform<TViewModel>(viewModel);
        }

        public IList<TViewModel> FindAll<TViewModel>(Order<TViewModel> order) where TViewModel : EntidadeViewModel
        {
            return Repository.FindAll<TEntity>(ConvertViewModelOrderExpression(order)).TransformList<TViewModel>();
        }

        public IList<TViewModel> FindAll<TViewModel>(Order<TViewModel> order, params Expression<Func<TViewModel, bool>>[] where) where TViewModel : EntidadeViewModel
        {
            var whereAux = ExpressionListConversion(where);
            var orderAux = ConvertViewModelOrderExpression(order);
            return Repository.FindAll<TEntity>(orderAux, whereAux).TransformList<TViewModel>();
        }

        public IPagedList<TViewModel> FindAll<TViewModel>(TViewModel example) where TViewModel : EntidadeViewModel
        {
            // Loads and maps every matching entity, then pages in memory, always returning page 1
            // with 10 items. For example, 25 matches give 10 items, TotalItemCount 25 and
            // PageCount 3.
            return Repository.FindAll<TEntity>(example.Transform<TEntity>()).TransformList<TViewModel>().AsQueryable().ToPagedList<TViewModel>(1, 10);
        }

        public IPagedList<TViewModel> FindAll<TViewModel>(TViewModel example, Order<TViewModel> order, int max, int page) where TViewModel : EntidadeViewModel
        {
            var orderAux = ConvertViewModelOrderExpression(order);
            // The repository already pages: its rows are mapped and keep its paging figures.
            var pagina = Repository.FindAll<TEntity>(example.Transform<TEntity>(), orderAux, max, page);
            return new StaticPagedList<TViewModel>(pagina.TransformList<TViewModel>(), pagina);
        }

        public IPagedList<TViewModel> FindAll<TViewModel>(Order<TViewModel> order, int max, int page, params Expression<Func<TViewModel, bool>>[] where) where TViewModel : EntidadeViewModel
        {
            var whereAux = ExpressionListConversion(where);
            var orderAux = ConvertViewModelOrderExpression(order);
            var pagina = Repository.FindAll<TEntity>(orderAux, max, page, whereAux);
            // As in the example-based overload, max and page go to the repository, and the
            // resulting page supplies the paging figures.
            return new StaticPagedList<TViewModel>(pagina.TransformList<TViewModel>(), pagina);
        }

        [Transaction(TransactionPropagation.Required)]
        public virtual void BatchUpdate<TViewModel>(IList<TViewModel> viewModels, int batchSize) where TViewModel : EntidadeViewModel
        {
            // BatchUpdate does no work of its own: it runs BatchInsert with the same list and
            // batch size under a Required transaction.
            BatchInsert(viewModels, batchSize);
        }

        [Transaction(TransactionPropagation.Required)]
        public virtual void FlushAndClear()
        {
            // ForceFlush runs before ClearCache, so pending changes are written before the cache
            // is emptied.
            Repository.ForceFlush();

            Repository.ClearCache();
        }

        protected Order<TEntity> ConvertViewModelOrderExpression<TViewModel>(Order<TViewModel> order) where TViewModel : EntidadeViewModel
        {
            // Only the Property expression is converted; Asc and PropertyName are copied as they
            // are. A null order throws, because its members are read directly.
            return new Order<TEntity>(ExpressionConversion(order.Property), order.Asc) { PropertyName = order.PropertyName };
        }

        protected virtual TEntity BindModel<TViewModel>(TViewModel viewModel)
        {
            // Virtual, so subclasses can change how a view model becomes an entity; the default is
            // a plain Transform.
            return viewModel.Transform<TEntity>();
        }

        protected Expression<Func<TEntity, TRightSide>>[] ExpressionListConversion<TViewModel, TRightSide>(Expression<Func<TViewModel, TRightSide>>[] expressions)
        {
            // Each expression is converted on its own and kept in its original order. An empty
            // array gives an empty array, and a null array throws when the foreach starts.
            var newExpressions = new List<Expression<Func<TEntity, TRightSide>>>();

            foreach (Expression<Func<TViewModel, TRightSide>> expression in expressions)
            {
                newExpressions.Add(ExpressionConversion(expression));
            }

            return newExpressions.ToArray();
        }
    }
}
