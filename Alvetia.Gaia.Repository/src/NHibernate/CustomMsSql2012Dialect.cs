/*
 * SQL Server 2012 dialect that registers five HQL functions, AddYears through AddMinutes, as
 * dateadd templates typed as DateTime, matching the names the HQL generators emit.
 */
using NHibernate.Dialect;
using NHibernate.Dialect.Function;
using NHibernate.Type;
using NHibernate;
using System;

namespace Alvetia.Gaia.Repository.NHibernate
{
    public class CustomMsSql2012Dialect : MsSql2012Dialect
    {
        public CustomMsSql2012Dialect()
        {
            // In each template, ?1 is the date and ?2 the amount, swapped into dateadd's order:
            // AddYears(d, 2) renders as dateadd(yy,2,d).
            RegisterFunction("AddYears", new SQLFunctionTemplate(NHibernateUtil.DateTime, "dateadd(yy,?2,?1)"));
            RegisterFunction("AddMonths", new SQLFunctionTemplate(NHibernateUtil.DateTime, "dateadd(mm,?2,?1)"));
            RegisterFunction("AddDays", new SQLFunctionTemplate(NHibernateUtil.DateTime, "dateadd(dd,?2,?1)"));
            RegisterFunction("AddHours", new SQLFunctionTemplate(NHibernateUtil.DateTime, "dateadd(hh,?2,?1)"));
            RegisterFunction("AddMinutes", new SQLFunctionTemplate(NHibernateUtil.DateTime, "dateadd(mi,?2,?1)"));
        }
    }
}
