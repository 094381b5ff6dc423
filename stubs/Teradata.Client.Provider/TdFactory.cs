// Stand-in for the database provider that QueryAll names: a working replacement that hands the
// SQL on to PostgreSQL through Npgsql. Only the members that QueryAll calls are here.
using System.Data.Common;

namespace Teradata.Client.Provider
{
    /// <summary>
    /// The factory that DbProviderFactories hands out for the invariant name
    /// Teradata.Client.Provider; it reads the static Instance field.
    /// </summary>
    public sealed class TdFactory : DbProviderFactory
    {
        public static readonly TdFactory Instance = new TdFactory();

        private TdFactory()
        {
        }

        public override DbConnection CreateConnection()
        {
            return new TdConnection();
        }

        public override DbCommand CreateCommand()
        {
            return new TdCommand();
        }

        public override DbParameter CreateParameter()
        {
            return new TdParameter();
        }
    }
}
