/*
 * Base Fluent NHibernate map for EntidadePadrao entities that are tied to an int-keyed repository
 * type. The constructor sets a module-prefixed table and an identity-generated Id.
 */
using Alvetia.Gaia.Domain.Comum;
using Alvetia.Gaia.Domain.Repository;
using FluentNHibernate.Conventions;
using FluentNHibernate.Mapping;
using System;

namespace Alvetia.Gaia.Repository.Comum.NHibernate
{
    public abstract class EntidadeMap<TEntity, R> : ClassMap<TEntity>
        where TEntity : EntidadePadrao<TEntity, R>
        where R : IAbstractRepository<TEntity, int>
    {
        protected EntidadeMap(string modulo)
        {
            if (!String.IsNullOrEmpty(modulo))
            {
                // With module "Fin" and entity Conta, the table becomes Fin_Conta.
                Table(modulo + "_" + typeof(TEntity).Name);
            }
            Id(a => a.Id).GeneratedBy.Identity();

        }

    }
}
