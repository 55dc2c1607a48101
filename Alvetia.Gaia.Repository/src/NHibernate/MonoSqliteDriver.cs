/*
 * Lets NHibernate use SQLite through Mono's provider, which the base class loads by reflection
 * from the assembly named below. Parameters are written with an @ prefix both in the SQL text and
 * in the parameter objects.
 */
using global::NHibernate.Driver;

namespace Alvetia.Gaia.Repository.NHibernate
{
    /// <summary>
    /// NHibernate driver for Mono's SQLite provider (Mono.Data.Sqlite), which NHibernate does not ship.
    /// </summary>
    public class MonoSqliteDriver : ReflectionBasedDriver
    {
        public MonoSqliteDriver()
            : base("Mono.Data.Sqlite", "Mono.Data.Sqlite, Version=4.0.0.0, Culture=neutral, PublicKeyToken=0738eb9f132ed756",
                "Mono.Data.Sqlite.SqliteConnection", "Mono.Data.Sqlite.SqliteCommand")
        {
        }

        public override bool UseNamedPrefixInSql => true;

        public override bool UseNamedPrefixInParameter => true;

        public override string NamedPrefix => "@";

        /// <summary>
        /// False tells NHibernate not to keep two data readers open at once on one connection.
        /// </summary>
        public override bool SupportsMultipleOpenReaders => false;

        public override bool SupportsMultipleQueries => true;
    }
}
