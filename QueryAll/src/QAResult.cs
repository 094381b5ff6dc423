using System;
using System.Collections.Generic;
using System.Data;

namespace QueryAll
{
    /// <summary>
    /// One result set of a command, or one imported from a saved XML file.
    /// </summary>
    public class QAResult
    {
        public string Name;
        public DataTable ResultTable;
        public DataTable SchemaTable;
        /// <summary>
        /// Kept (checked) results stay when the next command runs; the others are dropped.
        /// </summary>
        public bool Save;
        /// <summary>
        /// True until UpdateResults has given the result its own tab.
        /// </summary>
        public bool IsNew;
        public int CommandNumber;
        public long RecordsReturned;
    }

    /// <summary>
    /// The results in the order of the results list and of the result tabs.
    /// </summary>
    public class QAResultCollection : IEnumerable<QAResult>
    {
        private List<QAResult> results = new List<QAResult>();

        public int Count
        {
            get { return results.Count; }
        }

        public void Add(QAResult result)
        {
            results.Add(result);
        }

        public void Remove(int index)
        {
            results.RemoveAt(index);
        }

        public QAResult Item(int index)
        {
            return results[index];
        }

        public IEnumerator<QAResult> GetEnumerator()
        {
            return results.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return results.GetEnumerator();
        }
    }
}
