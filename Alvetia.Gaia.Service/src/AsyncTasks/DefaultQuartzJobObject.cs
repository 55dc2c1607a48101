using System;
using Quartz;
using Spring.Scheduling.Quartz;
using Common.Logging;
using Alvetia.Gaia.Repository.Comum;
using Alvetia.Gaia.Domain;
using Alvetia.Gaia.Utils;
using Alvetia.Gaia.Service.Comum;

namespace Alvetia.Gaia.Service.AsyncTasks
{
    /// <summary>
    /// Classe base de com tratamento de erros para execução de Jobs com o Quartz.
    /// </summary>
    public abstract class DefaultQuartzJobObject : QuartzJobObject
    {
        private string _cliente;

        /// <summary>
        /// Cliente a ser setado pelo job.
        /// </summary>
        public string Cliente
        {
            set { _cliente = value; }
        }

        /// <summary>
        /// Log do job.
        /// </summary>
        protected ILog Log { get; set; }

        /// <summary>
        /// Construtor.
        /// </summary>
        protected DefaultQuartzJobObject()
        {
            Log = LogManager.GetLogger(GetType());
        }

        /// <summary>
        /// Método executado internamente pelo Quartz.
        /// </summary>
        /// <param name="context"></param>
        protected override void ExecuteInternal(IJobExecutionContext context)
        {

            if (Constantes.IsAppMultiTenant)
            {
                if (_cliente == null)
                {
                    throw new ArgumentException("Para cenários multitenant em um job, o cliente é obrigatório");
                }

                var multiTenantService = ObjectFactory.GetObject<IMultiTenantService>("MultiTenantService");
                multiTenantService.ChangeContext(_cliente);
            }

            using (var repositoryContext = ObjectFactory.GetObject<IRepositoryContext>("RepositoryContext"))
            {
                try
                {
                    ExecuteJob(context);
                }
                catch (Exception ex)
                {
                    OnErrorInternal(ex, context);
                }
            }
        }

        private void OnErrorInternal(Exception exception, IJobExecutionContext context)
        {
            Log.Error(exception);

            try { OnError(exception); }
            catch (Exception ex) { Log.Error(string.Format("Ocorreram erros ao tentar tratar os erros do job {0}", context.JobDetail.Key), ex); }
        }

        /// <summary>
        /// Método a ser implementado pelo job.
        /// </summary>
        /// <param name="context"></param>
        public abstract void ExecuteJob(IJobExecutionContext context);

        /// <summary>
        /// Método executado quando ocorrerem erros.
        /// </summary>
        /// <param name="ex">Exceção a ser tratada.</param>
        public virtual void OnError(Exception ex)
        {
        }
    }
}
