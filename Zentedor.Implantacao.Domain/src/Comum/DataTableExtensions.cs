/*
 * Converts a DataTable into a list of ExpandoObject rows, one per DataRow, each with a member
 * named after every column holding that row's cell value.
 */
using System.Collections.Generic;
using System.Data;
using System.Dynamic;

namespace Zentedor.Implantacao.Domain.Comum
{
    public static class DataTableExtensions
    {
        public static List<dynamic> ToList(this DataTable dt)
        {
            var lst = new List<dynamic>();

            foreach (DataRow row in dt.Rows)
            {
                dynamic dy = new ExpandoObject();
                foreach (DataColumn col in dt.Columns)
                {
                    // Going through the IDictionary view lets run-time column names become
                    // members, and a null cell is stored as DBNull.Value rather than null.
                    var dic = (IDictionary<string, object>)dy;
                    dic[col.ColumnName] = row[col];
                }
                lst.Add(dy);
            }

            return lst;
        }
    }
}
