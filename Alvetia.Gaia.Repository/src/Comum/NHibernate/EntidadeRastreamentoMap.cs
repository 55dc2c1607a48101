/*
 * Base map for tracked entities. Besides the module-prefixed table and the identity Id, it maps
 * the creation date, the active flag and the last-change date for each subclass map that calls
 * this constructor.
 */
using Alvetia.Gaia.Domain.Comum;
using Alvetia.Gaia.Domain.Repository;
using FluentNHibernate.Conventions;
using FluentNHibernate.Mapping;
using System;

namespace Alvetia.Gaia.Repository.Comum.NHibernate
{
    public abstract class EntidadeRastreamentoMap<TEntity> : ClassMap<TEntity> where TEntity : EntidadeRastreamentoPadrao<TEntity, IAbstractRepository<TEntity, int>>
    {

        protected EntidadeRastreamentoMap(string modulo)
        {
            if (!String.IsNullOrEmpty(modulo))
            {
                Table(modulo + "_" + typeof(TEntity).Name);
            }

            Id(a => a.Id).GeneratedBy.Identity();

            Map(a => a.DataCriacao);
            Map(a => a.Ativo);
            Map(a => a.DataUltimaAlteracao);

        }
    }
}
