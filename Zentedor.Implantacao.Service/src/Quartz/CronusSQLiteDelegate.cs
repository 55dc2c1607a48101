/*
 * Extends the Quartz SQLite ADO delegate to change how one parameter type is bound.
 */
using Quartz.Impl.AdoJobStore;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace Zentedor.Implantacao.Service.Quartz
{
    public class CronusSQLiteDelegate : SQLiteDelegate
    {
        public override void AddCommandParameter(DbCommand cmd, string paramName, object paramValue, System.Enum dataType = null, int? size = null)
        {
            // A Blob affinity becomes DbType.Object before the base delegate binds it; other types
            // pass through unchanged.
            if (TypeAffinity.Blob.Equals(dataType))
            {
                dataType = DbType.Object;
            }

            base.AddCommandParameter(cmd, paramName, paramValue, dataType, size);
        }
    }
}
