using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Alvetia.Gaia.Domain.ViewModel.Comum;
using Alvetia.Gaia.Utils;
using Spring.Transaction;
using Spring.Transaction.Interceptor;

namespace Alvetia.Gaia.Service.Comum
{
    /// <summary>
    /// Writes of view models: each is bound to its entity, validated and saved through the entity.
    /// </summary>
    public partial class DefaultService<TEntity>
    {
        [Transaction(TransactionPropagation.Required)]
        public virtual void Insert<TViewModel>(TViewModel viewModel) where TViewModel : EntidadeViewModel
        {
            Save<TViewModel>(BindModel(viewModel));
        }

        /// <summary>
        /// The stored entity takes the view model's values.
        /// </summary>
        [Transaction(TransactionPropagation.Required)]
        public virtual void Update<TViewModel>(TViewModel viewModel) where TViewModel : EntidadeViewModel
        {
            Save<TViewModel>(viewModel.Transform(Repository.FindById<TEntity>(viewModel.Id)));
        }

        [Transaction(TransactionPropagation.Required)]
        public virtual void SaveOrUpdate<TViewModel>(TViewModel viewModel) where TViewModel : EntidadeViewModel
        {
            if (viewModel.IsEdicao)
                Update(viewModel);
            else
                Insert(viewModel);
        }

        [Transaction(TransactionPropagation.Required)]
        public virtual void Delete(int key)
        {
            Repository.FindById<TEntity>(key).Delete();
        }

        [Transaction(TransactionPropagation.Required)]
        public virtual void Delete<TViewModel>(TViewModel viewModel) where TViewModel : EntidadeViewModel
        {
            Delete(viewModel.Id);
        }

        /// <summary>
        /// Inserts each view model, flushing and clearing the session after each batchSize of them.
        /// </summary>
        [Transaction(TransactionPropagation.Required)]
        public virtual void BatchInsert<TViewModel>(IList<TViewModel> viewModels, int batchSize) where TViewModel : EntidadeViewModel
        {
            for (var i = 0; i < viewModels.Count; i++)
            {
                Insert(viewModels[i]);
                if ((i + 1) % batchSize == 0)
                    FlushAndClear();
            }
        }

        /// <summary>
        /// The messages of the entity's validation attributes; empty when it is valid.
        /// </summary>
        public virtual ICollection<string> Validar<TViewModel>(TEntity entity) where TViewModel : EntidadeViewModel
        {
            return entity.ValidationResults().Select(r => r.ErrorMessage).ToList();
        }

        private void Save<TViewModel>(TEntity entity) where TViewModel : EntidadeViewModel
        {
            var erros = Validar<TViewModel>(entity);
            if (erros.Any())
                throw new ComumException(erros);
            entity.SaveOrUpdate();
        }

        /// <summary>
        /// The same lambda over the entity: the view model's parameter and its properties become the
        /// entity's properties of the same names.
        /// </summary>
        protected Expression<System.Func<TEntity, TR>> ExpressionConversion<TViewModel, TR>(Expression<System.Func<TViewModel, TR>> expression)
        {
            var parameter = Expression.Parameter(typeof(TEntity), expression.Parameters[0].Name);
            var body = new ParameterReplacer(expression.Parameters[0], parameter).Visit(expression.Body);
            return Expression.Lambda<System.Func<TEntity, TR>>(body, parameter);
        }

        private class ParameterReplacer : ExpressionVisitor
        {
            private readonly ParameterExpression from;
            private readonly ParameterExpression to;

            public ParameterReplacer(ParameterExpression from, ParameterExpression to)
            {
                this.from = from;
                this.to = to;
            }

            protected override Expression VisitMember(MemberExpression node)
            {
                if (node.Expression == from)
                    return Expression.Property(to, node.Member.Name);
                return base.VisitMember(node);
            }

            protected override Expression VisitParameter(ParameterExpression node)
            {
                return node == from ? to : base.VisitParameter(node);
            }
        }
    }
}
