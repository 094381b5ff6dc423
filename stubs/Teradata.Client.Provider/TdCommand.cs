// Stand-in for the database provider that QueryAll names: a working replacement that hands the
// SQL on to PostgreSQL through Npgsql. Only the members that QueryAll calls are here.
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using Npgsql;

namespace Teradata.Client.Provider
{
    /// <summary>
    /// A command run on the PostgreSQL server with its parameters' values; Output, InputOutput and
    /// ReturnValue parameters get their values back.
    /// </summary>
    public sealed class TdCommand : DbCommand
    {
        private readonly NpgsqlCommand Inner = new NpgsqlCommand();
        private readonly TdParameterCollection parameters = new TdParameterCollection();
        private TdConnection connection;

        public override string CommandText
        {
            get { return Inner.CommandText; }
            set { Inner.CommandText = value; }
        }

        /// <summary>
        /// In seconds; a negative value is refused.
        /// </summary>
        public override int CommandTimeout
        {
            get { return Inner.CommandTimeout; }
            set { Inner.CommandTimeout = value; }
        }

        public override CommandType CommandType
        {
            get { return Inner.CommandType; }
            set { Inner.CommandType = value; }
        }

        /// <summary>
        /// Typed, so that the object browser offers the session's TdConnection for it.
        /// </summary>
        public new TdConnection Connection
        {
            get { return connection; }
            set { connection = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new TdParameterCollection Parameters
        {
            get { return parameters; }
        }

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource { get; set; }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (TdConnection)value; }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return parameters; }
        }

        protected override DbTransaction DbTransaction { get; set; }

        public override void Cancel()
        {
            Inner.Cancel();
        }

        public override void Prepare()
        {
            Run(command => { command.Prepare(); return 0; });
        }

        protected override DbParameter CreateDbParameter()
        {
            return new TdParameter();
        }

        public override int ExecuteNonQuery()
        {
            return Run(command => command.ExecuteNonQuery());
        }

        public override object ExecuteScalar()
        {
            return Run(command => command.ExecuteScalar());
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return Run(command =>
            {
                using (NpgsqlDataReader reader = command.ExecuteReader(behavior))
                {
                    return new TdDataReader(reader);
                }
            });
        }

        /// <summary>
        /// Runs a CREATE or REPLACE PROCEDURE statement (PostgreSQL's syntax here) and returns the
        /// records affected. The flag has no PostgreSQL counterpart and is not used.
        /// </summary>
        public int ExecuteCreateProcedure(bool flag)
        {
            return ExecuteNonQuery();
        }

        /// <summary>
        /// Hands the command on to Npgsql with this execution's parameters, copies the values of
        /// the parameters that return one back, and turns a server error into a TdException.
        /// </summary>
        private T Run<T>(Func<NpgsqlCommand, T> execute)
        {
            Inner.Connection = connection == null ? null : connection.Inner;
            TdTransaction transaction = (TdTransaction)Transaction;
            Inner.Transaction = transaction == null ? null : transaction.Inner;
            Inner.Parameters.Clear();
            foreach (TdParameter parameter in parameters)
            {
                Inner.Parameters.Add(parameter.ToNpgsql());
            }
            T result;
            try
            {
                result = execute(Inner);
            }
            catch (NpgsqlException e)
            {
                // A transaction that has ended no longer has a connection; PostgreSQL aborts an
                // open one at a server error.
                if (transaction != null && transaction.Connection != null && e is PostgresException)
                {
                    transaction.Aborted = true;
                }
                throw new TdException(e, transaction == null || transaction.Connection == null || transaction.Aborted);
            }
            for (int i = 0; i < parameters.Count; i++)
            {
                if (parameters[i].Direction != ParameterDirection.Input)
                {
                    parameters[i].Value = Inner.Parameters[i].Value;
                }
            }
            return result;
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
