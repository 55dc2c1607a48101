// Stand-in for Spring.NET: declarative ([Transaction]) and programmatic (TransactionTemplate)
// transactions over an IPlatformTransactionManager.
using System;
using System.Linq;
using System.Reflection;
using Castle.DynamicProxy;
using Spring.Context;

namespace Spring.Transaction
{
    /// <summary>
    /// Only two propagation values here, while Spring.NET's TransactionPropagation also has
    /// RequiresNew, Mandatory, NotSupported, Never and Nested.
    /// </summary>
    public enum TransactionPropagation { Required, Supports }

    public interface ITransactionStatus
    {
        bool IsNewTransaction { get; }

        bool RollbackOnly { get; }

        void SetRollbackOnly();
    }

    public interface IPlatformTransactionManager
    {
        /// <summary>Joins the transaction bound to this thread, or begins one (Required); Supports never begins one.</summary>
        ITransactionStatus GetTransaction(TransactionPropagation propagation);

        void Commit(ITransactionStatus status);

        void Rollback(ITransactionStatus status);
    }
}

namespace Spring.Transaction.Support
{
    public delegate object TransactionDelegate(ITransactionStatus status);

    public class TransactionTemplate
    {
        private readonly IPlatformTransactionManager transactionManager;

        public TransactionTemplate(IPlatformTransactionManager transactionManager)
        {
            this.transactionManager = transactionManager;
        }

        /// <summary>Commits unless the callback throws or marks the status rollback-only.</summary>
        public object Execute(TransactionDelegate action)
        {
            var status = transactionManager.GetTransaction(TransactionPropagation.Required);
            object result;
            try
            {
                result = action(status);
            }
            catch
            {
                transactionManager.Rollback(status);
                throw;
            }
            transactionManager.Commit(status);
            return result;
        }
    }
}

namespace Spring.Transaction.Interceptor
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = true)]
    public class TransactionAttribute : Attribute
    {
        public TransactionAttribute() : this(TransactionPropagation.Required) { }

        public TransactionAttribute(TransactionPropagation propagation) { TransactionPropagation = propagation; }

        public TransactionPropagation TransactionPropagation { get; }

        /// <summary>Every exception rolls the transaction back; these types are listed for the reader.</summary>
        public Type[] RollbackFor { get; set; }
    }

    /// <summary>Runs each call of a method (or class) marked [Transaction] inside a transaction of the context's transaction manager.</summary>
    public class TransactionInterceptor : IInterceptor
    {
        private readonly IApplicationContext context;

        public TransactionInterceptor(IApplicationContext context) { this.context = context; }

        public static bool IsTransactional(Type type)
        {
            return type.GetCustomAttribute<TransactionAttribute>(true) != null
                || type.GetMethods(BindingFlags.Instance | BindingFlags.Public).Any(m => m.GetCustomAttribute<TransactionAttribute>(true) != null);
        }

        public void Intercept(IInvocation invocation)
        {
            var method = invocation.MethodInvocationTarget;
            var attribute = method.GetCustomAttribute<TransactionAttribute>(true) ?? invocation.TargetType.GetCustomAttribute<TransactionAttribute>(true);
            if (attribute == null)
            {
                invocation.Proceed();
                return;
            }
            var transactionManager = context.GetObject<IPlatformTransactionManager>();
            var status = transactionManager.GetTransaction(attribute.TransactionPropagation);
            try
            {
                invocation.Proceed();
            }
            catch
            {
                transactionManager.Rollback(status);
                throw;
            }
            transactionManager.Commit(status);
        }
    }
}
