// Stand-in for the database provider that QueryAll names: a working replacement that hands the
// SQL on to PostgreSQL through Npgsql. Only the members that QueryAll calls are here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;

namespace Teradata.Client.Provider
{
    /// <summary>
    /// The parameters of a TdCommand, in order.
    /// </summary>
    public sealed class TdParameterCollection : DbParameterCollection
    {
        private readonly List<TdParameter> items = new List<TdParameter>();

        public new TdParameter this[int index]
        {
            get { return items[index]; }
            set { items[index] = value; }
        }

        public override int Count
        {
            get { return items.Count; }
        }

        public override object SyncRoot
        {
            get { return ((ICollection)items).SyncRoot; }
        }

        public override int Add(object value)
        {
            items.Add((TdParameter)value);
            return items.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (object value in values)
            {
                Add(value);
            }
        }

        public override void Clear()
        {
            items.Clear();
        }

        public override bool Contains(object value)
        {
            return items.Contains(value as TdParameter);
        }

        public override bool Contains(string value)
        {
            return IndexOf(value) >= 0;
        }

        public override void CopyTo(Array array, int index)
        {
            ((ICollection)items).CopyTo(array, index);
        }

        public override IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }

        protected override DbParameter GetParameter(int index)
        {
            return items[index];
        }

        protected override DbParameter GetParameter(string parameterName)
        {
            return items[IndexOf(parameterName)];
        }

        public override int IndexOf(object value)
        {
            return items.IndexOf(value as TdParameter);
        }

        public override int IndexOf(string parameterName)
        {
            return items.FindIndex(p => p.ParameterName == parameterName);
        }

        public override void Insert(int index, object value)
        {
            items.Insert(index, (TdParameter)value);
        }

        public override void Remove(object value)
        {
            items.Remove(value as TdParameter);
        }

        public override void RemoveAt(int index)
        {
            items.RemoveAt(index);
        }

        public override void RemoveAt(string parameterName)
        {
            items.RemoveAt(IndexOf(parameterName));
        }

        protected override void SetParameter(int index, DbParameter value)
        {
            items[index] = (TdParameter)value;
        }

        protected override void SetParameter(string parameterName, DbParameter value)
        {
            items[IndexOf(parameterName)] = (TdParameter)value;
        }
    }
}
