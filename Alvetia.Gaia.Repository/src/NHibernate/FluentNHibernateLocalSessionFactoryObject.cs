/*
 * Extends Spring's NHibernate session factory object so that, after the base configuration step, a
 * change listener is registered and Fluent NHibernate mappings are added from assemblies given
 * either by name or as loaded objects, optionally exporting the mappings to a directory. When the
 * session factory is created, a multi-tenant app gets a delegating factory unless IsDelegating is
 * explicitly false.
 */
namespace Alvetia.Gaia.Repository.NHibernate
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using Alvetia.Gaia.Domain;
    using FluentNHibernate.Cfg;
    using global::NHibernate.Cfg;
    using Spring.Data.NHibernate;

    #endregion

    public class FluentNHibernateLocalSessionFactoryObject : LocalSessionFactoryObject
    {
        public string[] FluentNHibernateMappingAssemblies { get; set; }
        public string FluentNHibernateExportDirectory { get; set; }
        public IList<Assembly> Assemblies { get; set; }
        /// <summary>
        /// Nullable so that leaving it unset can be told apart from false, which NewSessionFactory
        /// relies on.
        /// </summary>
        public Nullable<bool> IsDelegating { get; set; }

        protected override void PostProcessConfiguration(Configuration config)
        {
            base.PostProcessConfiguration(config);

            UltimaAlteracaoListener.Register(config);

            var fluentConfiguration = Fluently.Configure(config);
            
            //Register from strings
            if (FluentNHibernateMappingAssemblies != null && FluentNHibernateMappingAssemblies.Any())
                fluentConfiguration = fluentConfiguration.Mappings(m =>
                {
                    foreach (var assemblyText in FluentNHibernateMappingAssemblies)
                    {
                        // Each entry is resolved with Assembly.Load as an assembly name; a name
                        // that cannot be loaded throws and stops configuration.
                        m.FluentMappings.AddFromAssembly(Assembly.Load(assemblyText));

                        if (!String.IsNullOrEmpty(FluentNHibernateExportDirectory))
                        {
                            m.FluentMappings.ExportTo(FluentNHibernateExportDirectory);
                        }
                    }
                });

            //Register from objects
            if (this.Assemblies != null && this.Assemblies.Any())
                fluentConfiguration = fluentConfiguration.Mappings(m =>
                {
                    foreach (var assemblyObj in this.Assemblies)
                    {
                        m.FluentMappings.AddFromAssembly(assemblyObj);

                        if (!String.IsNullOrEmpty(FluentNHibernateExportDirectory))
                        {
                            m.FluentMappings.ExportTo(FluentNHibernateExportDirectory);
                        }
                    }
                });

            // The returned configuration is not kept, so the mappings take effect through the
            // config instance the fluent wrapper was created from.
            fluentConfiguration.BuildConfiguration();
        }

        protected override global::NHibernate.ISessionFactory NewSessionFactory(Configuration config)
        {
           // A null IsDelegating counts as true, so in multi-tenant mode delegation is the default
           // and only an explicit false uses the base factory.
           if (Constantes.IsAppMultiTenant && (!IsDelegating.HasValue || IsDelegating.Value))
           {
              return new SimpleDelegatingSessionFactory(config);
           }
           else
              return base.NewSessionFactory(config);
        }
    }
}
