/*
 * Base Fluent NHibernate map for EntidadeDependentePadrao entities. A subclass passes its module
 * name, which prefixes the table name, and Id uses a database identity.
 */
using Alvetia.Gaia.Domain.Comum;
using FluentNHibernate.Conventions;
using FluentNHibernate.Mapping;
using System;

namespace Alvetia.Gaia.Repository.Comum.NHibernate
{
    public abstract class EntidadeDependentePadraoMap<TEntity> : ClassMap<TEntity>
        where TEntity : EntidadeDependentePadrao<TEntity>
    {
        protected EntidadeDependentePadraoMap(string modulo)
        {
            // A null or empty module leaves the table name unset here.
            if (!String.IsNullOrEmpty(modulo))
            {
                Table(modulo + "_" + typeof(TEntity).Name);
            }

            Id(a => a.Id).GeneratedBy.Identity();
        }

    }
}
