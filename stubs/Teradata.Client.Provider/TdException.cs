// Stand-in for the database provider that QueryAll names: a working replacement that hands the
// SQL on to PostgreSQL through Npgsql. Only the members that QueryAll calls are here.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Common;
using Npgsql;

namespace Teradata.Client.Provider
{
    /// <summary>
    /// One error that the server reported.
    /// </summary>
    public sealed class TdError
    {
        /// <summary>Where the error came from: PostgreSQL for a server error, Npgsql for a client one.</summary>
        public string Source { get; internal set; }
        /// <summary>The SQLSTATE code of a server error; empty for a client error.</summary>
        public string Number { get; internal set; }
        public string Message { get; internal set; }
        /// <summary>True when the failed statement's work was undone with it, which is so outside an explicit transaction and, for a server error, inside one.</summary>
        public bool TxRolledBack { get; internal set; }
    }

    /// <summary>
    /// Thrown for a server error in Open and in the Execute methods.
    /// </summary>
    public sealed class TdException : DbException
    {
        public ReadOnlyCollection<TdError> Errors { get; private set; }

        internal TdException(NpgsqlException inner, bool txRolledBack)
            : base(inner.Message, inner)
        {
            TdError error = new TdError();
            PostgresException server = inner as PostgresException;
            error.Source = server == null ? "Npgsql" : "PostgreSQL";
            error.Number = server == null ? string.Empty : server.SqlState;
            error.Message = server == null ? inner.Message : server.MessageText;
            error.TxRolledBack = txRolledBack;
            List<TdError> errors = new List<TdError>();
            errors.Add(error);
            Errors = new ReadOnlyCollection<TdError>(errors);
        }
    }
}
