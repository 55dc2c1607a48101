using Alvetia.Gaia.Domain.Comum;
using Alvetia.Gaia.Domain.Comum.Model;
using FluentNHibernate.Conventions;
using FluentNHibernate.Mapping;
using System;

namespace Alvetia.Gaia.Repository.Comum.NHibernate
{
    /// <summary>
    /// As classes que devem possuir versionamento no banco devem estender de EntidadeRastreamentoVersionadaMap e passar como parâmetro de tipo a classe dita
    /// </summary>
    public abstract class EntidadeRastreamentoVersionadaMap<TEntity> : ClassMap<TEntity>  
        where TEntity : IEntidadeRastreavel, IEntidadeVersionada<int>, IEntityWithTypedId<int>
    {

        /// <summary>
        /// Same columns as the tracking map plus a version column. The constraint uses interfaces
        /// rather than a base class.
        /// </summary>
        protected EntidadeRastreamentoVersionadaMap(string modulo)
        {
            if (!String.IsNullOrEmpty(modulo))
            {
                Table(modulo + "_" + typeof(TEntity).Name);
            }

            Id(a => a.Id).GeneratedBy.Identity();

            Map(a => a.DataCriacao);
            Map(a => a.Ativo);
            Map(a => a.DataUltimaAlteracao);
            // Versao is NHibernate's optimistic-lock version. An update with a stale value fails
            // instead of overwriting.
            Version(a => a.Versao);
            
        }
    }
}
