/*
 * Base subclass map for inheritance mappings. A non-empty module name gives the subclass its own
 * table, named as the module, an underscore and the type name.
 */
using Alvetia.Gaia.Domain.Comum;
using FluentNHibernate.Mapping;
using System;

namespace Alvetia.Gaia.Repository.Comum.NHibernate
{
    public abstract class EntidadeRastreamentoSubclassMap<TEntity> : SubclassMap<TEntity> 
    {
        protected EntidadeRastreamentoSubclassMap(string modulo)
        {
            if (!String.IsNullOrEmpty(modulo))
            {
                Table(modulo + "_" + typeof(TEntity).Name);
            }
        }
    }
}
