// Stand-in for the database provider that QueryAll names: a working replacement that hands the
// SQL on to PostgreSQL through Npgsql. Only the members that QueryAll calls are here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Npgsql;

namespace Teradata.Client.Provider
{
    /// <summary>
    /// Every result set of a command in turn. Each is read in full when the command runs, so that
    /// RecordsReturned is right as soon as the result starts.
    /// </summary>
    public sealed class TdDataReader : DbDataReader
    {
        private readonly List<DataTable> results = new List<DataTable>();
        private readonly List<DataTable> schemas = new List<DataTable>();
        private readonly List<int> affected = new List<int>();
        private readonly DataTableReader rows;
        private int current;

        internal TdDataReader(NpgsqlDataReader reader)
        {
            int before = 0;
            do
            {
                DataTable table = new DataTable();
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    string name = reader.GetName(i);
                    // A repeated column name gets a default name such as Column1 from DataTable,
                    // so GetName here differs from the server's name, unlike a streaming provider
                    // reader.
                    table.Columns.Add(table.Columns.Contains(name) ? null : name, reader.GetFieldType(i));
                }
                object[] values = new object[reader.FieldCount];
                while (reader.Read())
                {
                    reader.GetValues(values);
                    table.Rows.Add(values);
                }
                results.Add(table);
                schemas.Add(reader.FieldCount == 0 ? null : reader.GetSchemaTable());
                affected.Add(Math.Max(reader.RecordsAffected, 0) - before);
                before = Math.Max(reader.RecordsAffected, 0);
            } while (reader.NextResult());
            reader.Close();
            // Statements after the last result set count toward it.
            affected[affected.Count - 1] += Math.Max(reader.RecordsAffected, 0) - before;
            rows = new DataTableReader(results.ToArray());
        }

        /// <summary>
        /// The number of rows of the current result.
        /// </summary>
        public long RecordsReturned
        {
            get { return results[current].Rows.Count; }
        }

        /// <summary>
        /// The column's decimal value.
        /// </summary>
        public decimal GetTdDecimal(int ordinal)
        {
            // This returns a plain decimal, unlike the Teradata provider, whose GetTdDecimal
            // returns its own TdDecimal type.
            return rows.GetDecimal(ordinal);
        }

        public override bool NextResult()
        {
            if (!rows.NextResult())
            {
                return false;
            }
            current++;
            return true;
        }

        public override DataTable GetSchemaTable()
        {
            return schemas[current];
        }

        public override int RecordsAffected
        {
            get { return affected[current]; }
        }

        public override int Depth { get { return 0; } }
        public override int FieldCount { get { return rows.FieldCount; } }
        public override bool HasRows { get { return rows.HasRows; } }
        public override bool IsClosed { get { return rows.IsClosed; } }
        public override object this[int ordinal] { get { return rows[ordinal]; } }
        public override object this[string name] { get { return rows[name]; } }
        public override void Close() { rows.Close(); }
        public override bool Read() { return rows.Read(); }
        public override bool GetBoolean(int ordinal) { return rows.GetBoolean(ordinal); }
        public override byte GetByte(int ordinal) { return rows.GetByte(ordinal); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return rows.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return rows.GetChar(ordinal); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return rows.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override string GetDataTypeName(int ordinal) { return rows.GetDataTypeName(ordinal); }
        public override DateTime GetDateTime(int ordinal) { return rows.GetDateTime(ordinal); }
        public override decimal GetDecimal(int ordinal) { return rows.GetDecimal(ordinal); }
        public override double GetDouble(int ordinal) { return rows.GetDouble(ordinal); }
        public override IEnumerator GetEnumerator() { return rows.GetEnumerator(); }
        public override Type GetFieldType(int ordinal) { return rows.GetFieldType(ordinal); }
        public override float GetFloat(int ordinal) { return rows.GetFloat(ordinal); }
        public override Guid GetGuid(int ordinal) { return rows.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return rows.GetInt16(ordinal); }
        public override int GetInt32(int ordinal) { return rows.GetInt32(ordinal); }
        public override long GetInt64(int ordinal) { return rows.GetInt64(ordinal); }
        public override string GetName(int ordinal) { return rows.GetName(ordinal); }
        public override int GetOrdinal(string name) { return rows.GetOrdinal(name); }
        public override string GetString(int ordinal) { return rows.GetString(ordinal); }
        public override object GetValue(int ordinal) { return rows.GetValue(ordinal); }
        public override int GetValues(object[] values) { return rows.GetValues(values); }
        public override bool IsDBNull(int ordinal) { return rows.IsDBNull(ordinal); }
    }
}
