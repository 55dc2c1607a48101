/*
 * Registers the Spring objects the integration service needs: mostly NHibernate-backed
 * repositories and services built on the session factory and transaction manager, which the
 * application context supplies by name. The context is injected through IApplicationContextAware,
 * and the embedded XML resource is imported alongside these definitions. The repository context
 * and the async context are prototypes, so each request for them gets a new instance.
 */
using Zentedor.Implantacao.Service.Acesso;
using Zentedor.Implantacao.Service.Sincronizacao;
using Alvetia.Gaia.Repository.Comum.NHibernate;
using Alvetia.Gaia.Service.Comum;
using Spring.Context;
using Spring.Context.Attributes;
using Spring.Objects.Factory.Support;
using Spring.Transaction.Support;

namespace Zentedor.Implantacao.Service.Config
{
    [Configuration]
    [ImportResource("assembly://Zentedor.Implantacao.Service/Zentedor.Implantacao.Service.Config/ImplantacaoConfiguration.xml")]
    public class IntegracaoConfiguration : IApplicationContextAware
    {
        public IApplicationContext ApplicationContext
        {
            get; set;
        }

        private NHibernate.ISessionFactory SessionFactoryBase
        {
            // Looked up from the context on each access instead of being cached.
            get { return ApplicationContext.GetObject<NHibernate.ISessionFactory>("SessionFactoryBase"); }
        }

        [ObjectDef]
        public virtual TransactionTemplate TransactionTemplateBase()
        {
            var transactionManager = ApplicationContext.GetObject<Spring.Transaction.IPlatformTransactionManager>("TransactionManagerBase");
            return new TransactionTemplate(transactionManager);
        }

        [ObjectDef]
		public virtual Alvetia.Gaia.Repository.Acesso.IUsuarioRepository UsuarioRepository()
        {
            return new Alvetia.Gaia.Repository.Acesso.NHibernate.UsuarioRepositoryNHibernate(SessionFactoryBase);
        }

        [ObjectDef]
        [Scope(ObjectScope.Prototype)]
        public virtual Alvetia.Gaia.Repository.Comum.IRepositoryContext RepositoryContext()
        {
            return new NHibernateRepositoryContext(SessionFactoryBase);
        }

        [ObjectDef]
        [Scope(ObjectScope.Prototype)]
        public virtual IAsyncContext AsyncContext()
        {
            // The logged-in user is read when the context is created, so each prototype instance
            // carries the user current at that moment. The multi-tenant service is fetched only
            // when the app runs multi-tenant and is null otherwise.
            var usuarioService = ApplicationContext.GetObject<Alvetia.Gaia.Service.Acesso.IUsuarioLogadoService>();
            var usuarioLogado = usuarioService.UsuarioLogado;
            var multiTenantService = Alvetia.Gaia.Domain.Constantes.IsAppMultiTenant ? ApplicationContext.GetObject<IMultiTenantService>() : null;

            return new DefaultAsyncContext(usuarioLogado.Usuario, multiTenantService);

        }

        [ObjectDef]
        public virtual Alvetia.Gaia.Domain.Repository.IParametroRepository ParametroRepository()
        {
            return new Alvetia.Gaia.Repository.Comum.NHibernate.ParametroRepositoryNHibernate(SessionFactoryBase);
        }

        [ObjectDef]
        public virtual IParametroService ParametroService()
        {
            // The repository comes from a direct call to another ObjectDef method. These methods
            // are virtual, which Spring's code configuration relies on to route such calls through
            // the container.
            return new Alvetia.Gaia.Service.Comum.ParametroService(ParametroRepository());
        }

        [ObjectDef]
        public virtual IControleSincronizacaoService ControleSincronizacaoService()
        {
            return new ControleSincronizacaoService();
        }
    }
}
