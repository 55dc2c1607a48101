/*
 * Base subclass map whose constructor sets the subclass table to the module name, an underscore
 * and the type name, when a module is given.
 */
using Alvetia.Gaia.Domain.Comum;
using FluentNHibernate.Conventions;
using FluentNHibernate.Mapping;
using System;

namespace Alvetia.Gaia.Repository.Comum.NHibernate
{
    public abstract class EntidadeSubclassMap<TEntity> : SubclassMap<TEntity>
    {
        protected EntidadeSubclassMap(string modulo)
        {
            if (!String.IsNullOrEmpty(modulo))
            {
                Table(modulo + "_" + typeof(TEntity).Name);
            }
        }
    }
}
