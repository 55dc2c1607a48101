/*
 * Base subclass map for versioned tracked entities. It only names the subclass table from the
 * module and type name, and leaves it unset when the module is null or empty.
 */
using System;
using Alvetia.Gaia.Domain.Comum;
using FluentNHibernate.Conventions;
using FluentNHibernate.Mapping;

namespace Alvetia.Gaia.Repository.Comum.NHibernate
{
    public abstract class EntidadeRastreamentoVersionadaSubclassMap<TEntity> : SubclassMap<TEntity>
    {
        protected EntidadeRastreamentoVersionadaSubclassMap(string modulo)
        {
            if (!String.IsNullOrEmpty(modulo))
            {
                Table(modulo + "_" + typeof(TEntity).Name);
            }
        }
    }
}
