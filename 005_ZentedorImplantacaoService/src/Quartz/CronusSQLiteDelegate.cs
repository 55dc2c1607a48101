using Quartz.Impl.AdoJobStore;
using System.Data;
using System.Data.SQLite;

namespace Zentedor.Implantacao.Service.Quartz
{
    public class CronusSQLiteDelegate : SQLiteDelegate
    {
        public override void AddCommandParameter(IDbCommand cmd, string paramName, object paramValue, System.Enum dataType)
        {
            // Blob parameters are rebound as DbType.Object before the base call, which then
            // receives the adjusted type.
            if (TypeAffinity.Blob.Equals(dataType))
            {
                dataType = DbType.Object;
            }

            base.AddCommandParameter(cmd, paramName, paramValue, dataType);
        }
    }
}
