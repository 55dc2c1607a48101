/*
 * Runs work for the logged-in user on a Task.Run task with its own repository context. The tenant
 * context is read on the calling side and reapplied inside the task. The action can be wrapped in
 * a Spring transaction, and the repository context is flushed on success and closed at the end.
 * Exceptions from the action or the flush are logged, not rethrown, so the returned task completes
 * normally in those cases.
 */
using Common.Logging;
using Alvetia.Gaia.Domain;
using Alvetia.Gaia.Domain.Acesso;
using Alvetia.Gaia.Repository.Comum;
using Alvetia.Gaia.Utils;
using Spring.Transaction;
using Spring.Transaction.Support;
using System;
using System.Threading.Tasks;

namespace Alvetia.Gaia.Service.Comum
{
    public class DefaultAsyncContext : IAsyncContext
    {
        /// <summary>
        /// Resolved from ObjectFactory on every access; nothing is cached in the instance.
        /// </summary>
        private TransactionTemplate TransactionTemplate
        {
            get
            {
                return ObjectFactory.GetObject<TransactionTemplate>("TransactionTemplateBase");
            }
        }

        private ILog Log
        {
            get
            {
                return LogManager.GetLogger(GetType());
            }
        }

        private readonly Usuario _usuarioLogado;

        private readonly IMultiTenantService _multiTenantService;

        public DefaultAsyncContext(Usuario usuarioLogado, IMultiTenantService multiTenantService)
        {
            _usuarioLogado = usuarioLogado;
            _multiTenantService = multiTenantService;
        }

        public Task DoAsync(Action<Usuario> action, bool isTransactional = false)
        {
            // Captured before Task.Run so the task can restore the same tenant with ChangeContext.
            // It stays null in single-tenant mode, and the error message uses that null to leave
            // out the tenant name.
            string context = null;
            if (Constantes.IsAppMultiTenant)
            {
                context = _multiTenantService.Context;
            }

            return Task.Run(() =>
            {
                using (IRepositoryContext repositoryContext = ObjectFactory.GetObject<Repository.Comum.IRepositoryContext>("RepositoryContext"))
                {
                    if (Constantes.IsAppMultiTenant)
                    {
                        _multiTenantService.ChangeContext(context);
                    }

                    try
                    {
                        if (isTransactional)
                        {
                            this.TransactionTemplate.Execute(delegate (ITransactionStatus status)
                            {
                                try
                                {
                                    action(this._usuarioLogado);
                                    return null;
                                }
                                catch (Exception innerException)
                                {
                                    // Marks the transaction for rollback and rethrows, so the
                                    // outer catch logs the error and Flush is skipped.
                                    status.SetRollbackOnly();
                                    throw innerException;
                                }
                            });
                        }
                        else
                        {
                            action(this._usuarioLogado);
                        }

                        repositoryContext.Flush();
                    }
                    catch (Exception ex)
                    {
                        // The client name is added only when a context was captured. It is looked
                        // up from the current context, which the task set earlier with
                        // ChangeContext.
                        string forTenant = context != null ? string.Format(" para o cliente {0}", this._multiTenantService.FindClienteContextoAtual().Nome) : string.Empty;
                        Log.Error(string.Format("Erro ao executar tarefa assíncrona{0}.", forTenant), ex);
                    }

                    repositoryContext.Close();
                }
            });
        }
    }
}
