// Stand-in for the database provider that QueryAll names: a working replacement that hands the
// SQL on to PostgreSQL through Npgsql. Only the members that QueryAll calls are here.
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using Npgsql;
using NpgsqlTypes;

namespace Teradata.Client.Provider
{
    /// <summary>
    /// A parameter kept as an Npgsql parameter; until a type is set, the type follows the value.
    /// </summary>
    public sealed class TdParameter : DbParameter
    {
        /// <summary>
        /// Each TdType with the PostgreSQL type it is handed on as; a PostgreSQL type reads back as
        /// the first TdType that names it.
        /// </summary>
        private static readonly object[,] Types =
        {
            { TdType.BigInt, NpgsqlDbType.Bigint },
            { TdType.VarByte, NpgsqlDbType.Bytea },
            { TdType.Blob, NpgsqlDbType.Bytea },
            { TdType.Byte, NpgsqlDbType.Bytea },
            { TdType.SmallInt, NpgsqlDbType.Smallint },
            { TdType.ByteInt, NpgsqlDbType.Smallint },
            { TdType.Char, NpgsqlDbType.Char },
            { TdType.Graphic, NpgsqlDbType.Char },
            { TdType.VarChar, NpgsqlDbType.Varchar },
            { TdType.VarGraphic, NpgsqlDbType.Varchar },
            { TdType.VarChar, NpgsqlDbType.Text },
            { TdType.Clob, NpgsqlDbType.Text },
            { TdType.Date, NpgsqlDbType.Date },
            { TdType.Decimal, NpgsqlDbType.Numeric },
            { TdType.Number, NpgsqlDbType.Numeric },
            { TdType.Double, NpgsqlDbType.Double },
            { TdType.Integer, NpgsqlDbType.Integer },
            { TdType.IntervalDayToSecond, NpgsqlDbType.Interval },
            { TdType.IntervalDay, NpgsqlDbType.Interval },
            { TdType.IntervalDayToHour, NpgsqlDbType.Interval },
            { TdType.IntervalDayToMinute, NpgsqlDbType.Interval },
            { TdType.IntervalHour, NpgsqlDbType.Interval },
            { TdType.IntervalHourToMinute, NpgsqlDbType.Interval },
            { TdType.IntervalHourToSecond, NpgsqlDbType.Interval },
            { TdType.IntervalMinute, NpgsqlDbType.Interval },
            { TdType.IntervalMinuteToSecond, NpgsqlDbType.Interval },
            { TdType.IntervalMonth, NpgsqlDbType.Interval },
            { TdType.IntervalSecond, NpgsqlDbType.Interval },
            { TdType.IntervalYear, NpgsqlDbType.Interval },
            { TdType.IntervalYearToMonth, NpgsqlDbType.Interval },
            { TdType.Time, NpgsqlDbType.Time },
            { TdType.TimeWithZone, NpgsqlDbType.TimeTz },
            { TdType.Timestamp, NpgsqlDbType.Timestamp },
            { TdType.TimestampWithZone, NpgsqlDbType.TimestampTz }
        };

        internal readonly NpgsqlParameter Inner = new NpgsqlParameter();
        private TdType? tdType;

        /// <summary>
        /// Setting a TdType that differs from the one the parameter already has sets the type handed
        /// on; the same one leaves a type that follows the value as it is. Setting DbType clears it.
        /// </summary>
        public TdType TdType
        {
            get
            {
                if (tdType.HasValue)
                {
                    return tdType.Value;
                }
                NpgsqlDbType type;
                try
                {
                    type = Inner.NpgsqlDbType;
                }
                catch (NotSupportedException)
                {
                    return TdType.VarChar;
                }
                for (int i = 0; i < Types.GetLength(0); i++)
                {
                    if ((NpgsqlDbType)Types[i, 1] == type)
                    {
                        return (TdType)Types[i, 0];
                    }
                }
                return TdType.VarChar;
            }
            set
            {
                if (value == TdType)
                {
                    return;
                }
                tdType = value;
                for (int i = 0; i < Types.GetLength(0); i++)
                {
                    if ((TdType)Types[i, 0] == value)
                    {
                        Inner.NpgsqlDbType = (NpgsqlDbType)Types[i, 1];
                        return;
                    }
                }
            }
        }

        public override DbType DbType
        {
            get { return Inner.DbType; }
            set
            {
                Inner.DbType = value;
                tdType = null;
            }
        }

        public override ParameterDirection Direction
        {
            get { return Inner.Direction; }
            set { Inner.Direction = value; }
        }

        public override bool IsNullable
        {
            get { return Inner.IsNullable; }
            set { Inner.IsNullable = value; }
        }

        public override string ParameterName
        {
            get { return Inner.ParameterName; }
            set { Inner.ParameterName = value; }
        }

        public override int Size
        {
            get { return Inner.Size; }
            set { Inner.Size = value; }
        }

        public override string SourceColumn
        {
            get { return Inner.SourceColumn; }
            set { Inner.SourceColumn = value; }
        }

        public override bool SourceColumnNullMapping
        {
            get { return Inner.SourceColumnNullMapping; }
            set { Inner.SourceColumnNullMapping = value; }
        }

        public override object Value
        {
            get { return Inner.Value; }
            set { Inner.Value = value; }
        }

        public override void ResetDbType()
        {
            Inner.ResetDbType();
            tdType = null;
        }

        /// <summary>
        /// The Npgsql parameter that one execution hands on: a FileStream value goes as its bytes
        /// and a StreamReader value as its text, each read from the start.
        /// </summary>
        internal NpgsqlParameter ToNpgsql()
        {
            NpgsqlParameter parameter = Inner.Clone();
            FileStream file = Value as FileStream;
            StreamReader reader = Value as StreamReader;
            if (file != null)
            {
                byte[] bytes = new byte[file.Length];
                file.Position = 0;
                for (int read = 0; read < bytes.Length; )
                {
                    read += file.Read(bytes, read, bytes.Length - read);
                }
                parameter.Value = bytes;
            }
            else if (reader != null)
            {
                reader.BaseStream.Position = 0;
                reader.DiscardBufferedData();
                parameter.Value = reader.ReadToEnd();
            }
            return parameter;
        }
    }
}
