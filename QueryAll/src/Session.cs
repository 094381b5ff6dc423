/*
 * Wraps one ADO.NET provider session: a factory picked by row index from the installed provider
 * table, one connection, and two commands created on it. The user's parameters live on
 * CommandWithParameters, and only Command is ever executed. Each ExecuteQuery clears Command's
 * parameters, copies the chosen ones in by index, runs the SQL as a reader or a non-query, then
 * copies the copies back so output values reach CommandWithParameters. Most members dereference
 * Connection or Command, which Open creates. Each step also sends a statement text to
 * AddExecutionLine, and created objects go through Objects.Add and Objects.Remove.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

namespace QueryAll
{
    public class Session
    {
        public DbConnection Connection;
        public DbCommand Command;
        /// <summary>
        /// Holds the parameter list the user edits; it is never executed here, only read from and
        /// written back to by ExecuteQuery.
        /// </summary>
        private DbCommand CommandWithParameters;
        private DbProviderFactory ProviderFactory;
        /// <summary>
        /// Null until CreateTransaction; after commit or rollback it still refers to the disposed
        /// transaction.
        /// </summary>
        private DbTransaction CurrentTransaction;
        private MainForm M;
        /// <summary>
        /// Set only when Open succeeds, from the connection string as read back after opening.
        /// </summary>
        private string retConString;

        public string RetConString
        {
            get { return retConString; }
            set { retConString = value; }
        }
      
        /// <summary>
        /// dbProviderIndex is a row index into the table from GetFactoryClasses; an index outside
        /// that table throws from the Rows indexer.
        /// </summary>
        public Session(int dbProviderIndex, MainForm form)
        {
            ProviderFactory = DbProviderFactories.GetFactory(DbProviderFactories.GetFactoryClasses().Rows[dbProviderIndex]);
            M = form;
            M.AddExecutionLine("ProviderFactory = DbProviderFactories.GetFactory(DbProviderFactories.GetFactoryClasses().Rows[" + dbProviderIndex + "])", false);
        }

        /// <summary>
        /// The three objects are created outside the try, so a failing CreateConnection propagates
        /// to the caller. A failure inside the try, such as a bad connection string making
        /// Connection.Open throw, shows the message, calls Close to remove and dispose everything,
        /// and returns false.
        /// </summary>
        public bool Open(string connStr)
        {
            Connection = ProviderFactory.CreateConnection();
            M.AddExecutionLine("Connection = ProviderFactory.CreateConnection();", false);
            M.Objects.Add(Connection, "Connection", QAObjectType.Connection);

            Command = Connection.CreateCommand();
            M.AddExecutionLine("Command = Connection.CreateCommand();", false);
            M.Objects.Add(Command, "Command", QAObjectType.Command);

            CommandWithParameters = Connection.CreateCommand();
            M.AddExecutionLine("CommandWithParameters = Connection.CreateCommand();", false);
            M.Objects.Add(CommandWithParameters, "CommandWithParameters", QAObjectType.Command);
            try
            {
                Command.Connection = Connection;
                M.AddExecutionLine("Command.Connection = Connection;", true);
                
                CommandWithParameters.Connection = Connection;
                M.AddExecutionLine("CommandWithParameters.Connection = Connection;", true);
                
                Connection.ConnectionString = connStr;
                M.AddExecutionLine("Connection.ConnectionString = \"" + connStr + "\";", true);
                
                Connection.Open();
                M.AddExecutionLine("Connection.Open();", false);
                
                retConString = Connection.ConnectionString;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                Close();
                return false;
            }
            return true;
        }

        /// <summary>
        /// One try covers every step, so a failure stops the rest. For example, if Connection.Close
        /// throws, both commands stay registered and undisposed. The connection is closed but not
        /// disposed.
        /// </summary>
        public void Close()
        {
            try
            {
                M.Objects.Remove(Connection);
                
                Connection.Close();
                M.AddExecutionLine("Connection.Close();", false);
                
                M.Objects.Remove(Command);
                
                Command.Dispose();
                M.AddExecutionLine("Command.Dispose();", false);
                
                M.Objects.Remove(CommandWithParameters);
                
                CommandWithParameters.Dispose();
                M.AddExecutionLine("CommandWithParameters.Dispose();", false);
            }
            catch (Exception e) {MessageBox.Show(e.Message);}
        }

        /// <summary>
        /// Parameters are copied back as soon as ExecuteReader returns, before any row is read.
        /// </summary>
        public DbDataReader ExecReader(string SQL, int[] parIndices)
        {
            return (DbDataReader)ExecuteQuery(SQL,parIndices,true);
        }

        /// <summary>
        /// Returns the count from ExecuteNonQuery.
        /// </summary>
        public int ExecNonQuery(string SQL, int[] parIndices)
        {
            return (int)ExecuteQuery(SQL,parIndices,false);
        }

        /// <summary>
        /// Works only when Command is a Teradata TdCommand; for any other provider the cast throws.
        /// Command's parameters are not cleared here, so any left from the last ExecuteQuery stay
        /// attached.
        /// </summary>
        public int ExecCreateProcedure(string SQL)
        {
            Command.CommandText = SQL;
            M.AddExecutionLine("Command.CommandText = " + SQL + ";", true);
            M.AddExecutionLine("((TdCommand)Command).ExecuteCreateProcedure(false);", false);
            return ((Teradata.Client.Provider.TdCommand)Command).ExecuteCreateProcedure(false);
        }

        /// <summary>
        /// parIndices index into CommandWithParameters.Parameters, and null or empty means no
        /// parameters. With {2,0}, Command gets a copy of parameter 2 at position 0 and a copy of
        /// parameter 0 at position 1. After execution, j walks 0 and 1 to write them back to 2 and
        /// 0. If execution throws, nothing is copied back and the exception reaches the caller.
        /// </summary>
        public object ExecuteQuery(string SQL, int[] parIndices, bool execReader)
        {

            // Clears the copies from the previous execution, which would otherwise be sent again.
            Command.Parameters.Clear();
            M.AddExecutionLine("Command.Parameters.Clear();", false);

            if (parIndices != null && parIndices.Length>0)
                foreach (int i in parIndices)
                {
                    M.AddExecutionLine("Copying Parameter From CommandWithParameters to Command", false);
                    DbParameter tmpParameter = Command.CreateParameter();
                    tmpParameter.ParameterName = CommandWithParameters.Parameters[i].ParameterName;
                    tmpParameter.DbType = CommandWithParameters.Parameters[i].DbType;
                    tmpParameter.Direction = CommandWithParameters.Parameters[i].Direction;
                    tmpParameter.Size = CommandWithParameters.Parameters[i].Size;
                    tmpParameter.Value = CommandWithParameters.Parameters[i].Value;
                    //not all providers have TdType
                    if (tmpParameter is Teradata.Client.Provider.TdParameter)
                        ((Teradata.Client.Provider.TdParameter)tmpParameter).TdType = ((Teradata.Client.Provider.TdCommand)CommandWithParameters).Parameters[i].TdType;  
                    Command.Parameters.Add(tmpParameter);
                }
            Command.CommandText = SQL;
            M.AddExecutionLine("Command.CommandText = \"" + SQL + "\";", true);

            object retV;        
            if (execReader)
            {                
                retV = Command.ExecuteReader();
                M.AddExecutionLine("reader = Command.ExecuteReader();", false);
            }
            else
            {                
                retV = Command.ExecuteNonQuery();
                M.AddExecutionLine("Command.ExecuteNonQuery();", false);
            }

            // Copy the values back, as Command holds copies of the parameters
            if (parIndices != null)
            {
                int j = 0;
                foreach (int i in parIndices)
                {
                    DbParameter tmpParameterFrom = Command.Parameters[j++];
                    DbParameter tmpParameterTo = CommandWithParameters.Parameters[i];
                    tmpParameterTo.ParameterName = tmpParameterFrom.ParameterName;
                    tmpParameterTo.DbType = tmpParameterFrom.DbType;
                    tmpParameterTo.Direction = tmpParameterFrom.Direction;
                    tmpParameterTo.Size = tmpParameterFrom.Size;
                    tmpParameterTo.Value = tmpParameterFrom.Value;
                    if (tmpParameterTo is Teradata.Client.Provider.TdParameter)
                        ((Teradata.Client.Provider.TdParameter)tmpParameterTo).TdType = ((Teradata.Client.Provider.TdParameter)tmpParameterFrom).TdType;  
                }
            }

            return retV;
            
        }

        /// <summary>
        /// The parameter comes from Command but is meant to be passed to AddParameter. Both
        /// commands share a connection and so a provider type. It is not registered in Objects
        /// here.
        /// </summary>
        public DbParameter CreateParameter()
        {
            return Command.CreateParameter();
        }

        /// <summary>
        /// Returns the position Add assigns, which is the index ExecuteQuery and the other
        /// index-based methods expect.
        /// </summary>
        public int AddParameter(DbParameter p)
        {
            M.AddExecutionLine("CommandWithParameters.Parameters.Add(Parameter);", false);
            return CommandWithParameters.Parameters.Add(p);
        }

        public DbParameter Parameter(int index)
        {
            return CommandWithParameters.Parameters[index];
        }

        /// <summary>
        /// The parameter is removed from Objects first because Parameter(index) can no longer find
        /// it after RemoveAt. Every later parameter then moves down one index.
        /// </summary>
        public void DeleteParameter(int index)
        {
            M.Objects.Remove(Parameter(index));
            CommandWithParameters.Parameters.RemoveAt(index);
            M.AddExecutionLine("CommandWithParameters.Parameters.RemoveAt("+index+");", false);

        }

        public void ChangeParameterValue(object value, int index)
        {
            CommandWithParameters.Parameters[index].Value = value;
            M.AddExecutionLine("CommandWithParameters.Parameters["+index+"].Value = "+value+";", false);
        }

        /// <summary>
        /// Builds one row per parameter, in list order. The TdType column is null unless the
        /// commands come from Teradata.
        /// </summary>
        public DataTable GetParameterTable()
        {
            DataTable retTbl = new DataTable();
            retTbl.Columns.Add("DbType");
            retTbl.Columns.Add("ParameterName");
            retTbl.Columns.Add("Direction");
            retTbl.Columns.Add("Size");
            retTbl.Columns.Add("TdType");
            retTbl.Columns.Add("Value");

            DataRow tmpRow;
            for (int i = 0; i < CommandWithParameters.Parameters.Count; i++)
            {
                object[] values = new object[6];
                values[0] = CommandWithParameters.Parameters[i].DbType;
                values[1] = CommandWithParameters.Parameters[i].ParameterName;
                values[2] = CommandWithParameters.Parameters[i].Direction;
                values[3] = CommandWithParameters.Parameters[i].Size;
                if (CommandWithParameters is Teradata.Client.Provider.TdCommand)
                    values[4] = ((Teradata.Client.Provider.TdCommand)CommandWithParameters).Parameters[i].TdType;
                else
                    values[4] = null;
                values[5] = CommandWithParameters.Parameters[i].Value;


                tmpRow = retTbl.NewRow();
                tmpRow.ItemArray = values;
                retTbl.Rows.Add(tmpRow);
            }

            return retTbl;
        }

        /// <summary>
        /// Only Command is bound to the transaction, since it is the only command executed. A
        /// second call replaces CurrentTransaction without ending the first.
        /// </summary>
        public void CreateTransaction()
        {
            CurrentTransaction = Connection.BeginTransaction();
            M.AddExecutionLine("CurrentTransaction = Connection.BeginTransaction();", false);
            M.Objects.Add(CurrentTransaction, "CurrentTransaction", QAObjectType.Transaction);
            Command.Transaction = CurrentTransaction;
            M.AddExecutionLine("Command.Transaction = CurrentTransaction;", false);

        }

        /// <summary>
        /// Throws NullReferenceException if no transaction was ever created, because
        /// CurrentTransaction is still null.
        /// </summary>
        public void CommitTransaction()
        {
            CurrentTransaction.Commit();
            M.AddExecutionLine("CurrentTransaction.Commit();", false);
            M.Objects.Remove(CurrentTransaction);
            CurrentTransaction.Dispose();
            M.AddExecutionLine("CurrentTransaction.Dispose();", false);
        }

        /// <summary>
        /// Same order as CommitTransaction: end, unregister, then dispose.
        /// </summary>
        public void RollBackTransaction()
        {
            CurrentTransaction.Rollback();
            M.AddExecutionLine("CurrentTransaction.Rollback();", false);
            M.Objects.Remove(CurrentTransaction);
            CurrentTransaction.Dispose();
            M.AddExecutionLine("CurrentTransaction.Dispose();", false);
        }

        /// <summary>
        /// Reads from CommandWithParameters, which holds output values only after ExecuteQuery's
        /// copy-back.
        /// </summary>
        public object GetValue(int index)
        {
            return CommandWithParameters.Parameters[index].Value;
        }

        public int GetCommandTimeout()
        {
            return Command.CommandTimeout;
        }
        /// <summary>
        /// Returns false instead of throwing when the provider rejects the value, such as a
        /// negative timeout.
        /// </summary>
        public bool SetCommandTimeout(int newTimeout)
        {
            try
            {
                Command.CommandTimeout = newTimeout;
                M.AddExecutionLine("Command.CommandTimeout = " + newTimeout + ";", true);
                return true;
            }
            catch (Exception) { return false; }
        }

        public void SetCommandType(CommandType ct)
        {
            Command.CommandType = ct;
            M.AddExecutionLine("Command.CommandType = CommandType." + ct + ";", true);
        }
            /// <summary>
            /// Before Open, Connection is null and the null dereference is caught, giving false.
            /// </summary>
            public bool connected
        {
            get { try { return Connection.State == ConnectionState.Open; } catch (Exception) { return false; } }
        }

        /// <summary>
        /// True only for a Teradata TdConnection; a null Connection fails the type test and gives
        /// false.
        /// </summary>
        public bool isTeradata
        {
            get { try { return Connection is Teradata.Client.Provider.TdConnection; } catch (Exception) { return false; } }
        }

        /// <summary>
        /// On failure the message is shown and null is returned, so callers must check for null.
        /// The empty table is replaced when the call succeeds.
        /// </summary>
        public DataTable GetSchema(string s)
        {
            DataTable tmpT = new DataTable();
            try
            {
                tmpT = Connection.GetSchema(s);
            }
            catch (Exception e) { MessageBox.Show(e.Message); return null; }
            return tmpT;
        }

        /// <summary>
        /// res holds restriction values; null takes the one-argument overload, so GetSchema(s,
        /// null) behaves like GetSchema(s).
        /// </summary>
        public DataTable GetSchema(string s, string[] res)
        {
            DataTable tmpT = new DataTable();
            try
            {
                if (res == null)
                    tmpT = Connection.GetSchema(s);
                else 
                    tmpT = Connection.GetSchema(s, res);
            }
            catch (Exception e) { MessageBox.Show(e.Message); return null; }
            return tmpT;
        }
    }
}
