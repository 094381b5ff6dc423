using System;
using System.Drawing;

namespace QueryAll
{
    /// <summary>
    /// The settings of the main window, edited in place by OptionsForm.
    /// </summary>
    public class QAOptions
    {
        /// <summary>Byte arrays of this many bytes or more are saved to a file.</summary>
        public int BlobThreshold { get; set; }
        /// <summary>Strings longer than this many characters are saved to a file.</summary>
        public int ClobThreshold { get; set; }
        /// <summary>The most rows read into a result.</summary>
        public int MaxRows { get; set; }
        public string WorkingDirectory { get; set; }
        public string ClobDirectory { get; set; }
        public string BlobDirectory { get; set; }
        public string ClobFileExtension { get; set; }
        public string BlobFileExtension { get; set; }
        public string BlobFileNameRoot { get; set; }
        public string ClobFileNameRoot { get; set; }
        /// <summary>The text shown for a database NULL.</summary>
        public string NullString { get; set; }
        /// <summary>Whether new results are kept (checked) when the next command runs.</summary>
        public bool SaveResultsByDefault { get; set; }
        public Font ResultFont { get; set; }
        public Font GeneralFont { get; set; }
    }
}
