// Stand-in for the database provider that QueryAll names: a working replacement that hands the
// SQL on to PostgreSQL through Npgsql. Only the members that QueryAll calls are here.
using System;
using System.Data;
using System.Data.Common;
using Npgsql;

namespace Teradata.Client.Provider
{
    /// <summary>
    /// A transaction on the PostgreSQL server. PostgreSQL aborts the whole transaction at a server
    /// error, so after one Commit fails and only Rollback ends it.
    /// </summary>
    public sealed class TdTransaction : DbTransaction
    {
        internal readonly NpgsqlTransaction Inner;
        private readonly TdConnection connection;
        internal bool Aborted;

        internal TdTransaction(TdConnection connection, NpgsqlTransaction inner)
        {
            this.connection = connection;
            Inner = inner;
        }

        public override IsolationLevel IsolationLevel
        {
            get { return Inner.IsolationLevel; }
        }

        /// <summary>
        /// Null once the transaction has ended.
        /// </summary>
        protected override DbConnection DbConnection
        {
            get { return Inner.Connection == null ? null : connection; }
        }

        public override void Commit()
        {
            if (Aborted)
            {
                throw new InvalidOperationException("The transaction was rolled back by the server after an error; roll it back to end it.");
            }
            Inner.Commit();
        }

        public override void Rollback()
        {
            Inner.Rollback();
        }
    }
}
