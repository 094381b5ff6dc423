// Stand-in for the database provider that QueryAll names: a working replacement that hands the
// SQL on to PostgreSQL through Npgsql. Only the members that QueryAll calls are here.
using System;
using System.Data;
using System.Data.Common;
using Npgsql;

namespace Teradata.Client.Provider
{
    /// <summary>
    /// A connection to a PostgreSQL server; the connection string is Npgsql's (Host, Port,
    /// Username, Password, Database).
    /// </summary>
    public sealed class TdConnection : DbConnection
    {
        internal readonly NpgsqlConnection Inner = new NpgsqlConnection();

        public override string ConnectionString
        {
            get { return Inner.ConnectionString; }
            set { Inner.ConnectionString = value; }
        }

        public override string Database
        {
            get { return Inner.Database; }
        }

        public override string DataSource
        {
            get { return Inner.DataSource; }
        }

        public override string ServerVersion
        {
            get { return Inner.ServerVersion; }
        }

        public override ConnectionState State
        {
            get { return Inner.State; }
        }

        public override void Open()
        {
            try
            {
                Inner.Open();
            }
            catch (NpgsqlException e)
            {
                throw new TdException(e, true);
            }
        }

        public override void Close()
        {
            Inner.Close();
        }

        public override void ChangeDatabase(string databaseName)
        {
            Inner.ChangeDatabase(databaseName);
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new TdTransaction(this, Inner.BeginTransaction(isolationLevel));
        }

        protected override DbCommand CreateDbCommand()
        {
            TdCommand command = new TdCommand();
            command.Connection = this;
            return command;
        }

        public override DataTable GetSchema(string collectionName)
        {
            // This returns Npgsql's schema collections for the PostgreSQL server, not the
            // collections that the Teradata provider defines.
            return Inner.GetSchema(collectionName);
        }

        public override DataTable GetSchema(string collectionName, string[] restrictionValues)
        {
            return Inner.GetSchema(collectionName, restrictionValues);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
