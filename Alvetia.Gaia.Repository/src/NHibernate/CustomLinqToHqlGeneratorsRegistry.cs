/*
 * Extends NHibernate's default LINQ-to-HQL registry with generators that turn DateTime Add* calls
 * in LINQ queries into HQL function calls of the same name. CustomMsSql2012Dialect then renders
 * those calls as SQL Server dateadd.
 */
using NHibernate.Dialect.Function;
using NHibernate.Linq.Functions;

namespace Alvetia.Gaia.Repository.NHibernate
{
    public class CustomLinqToHqlGeneratorsRegistry : DefaultLinqToHqlGeneratorsRegistry
    {
        public CustomLinqToHqlGeneratorsRegistry()
        {
            // Covers only DateTime? targets.
            this.Merge(new HqlGenerators.AddYearsGenerator());
            this.Merge(new HqlGenerators.AddMonthsGenerator());
            this.Merge(new HqlGenerators.AddDaysGenerator());
            this.Merge(new HqlGenerators.AddHoursGenerator());
            this.Merge(new HqlGenerators.AddMinutesGenerator());
        }
    }
}
