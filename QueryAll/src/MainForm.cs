/*
 * Main window of a database query tool. It finds the Teradata provider among the registered
 * ADO.NET factories, opens a session through a connection dialog, runs the SQL text through a data
 * reader and turns each result set into a table of strings kept in a result collection. Control
 * starts in connectBtn_Click, which calls connect to open the Session, record the connection
 * string in the per-user "Providers" configuration section, enable the command controls and add a
 * node to the history tree. execReader then asks the session for a reader and loops over its
 * result sets, calling DataTableFromReader for each one that has rows. Shared state includes
 * MySession, the Options thresholds and directories, CommandCount and the Blob/Clob counters;
 * these counters only increase after the constructor, so result names and saved file names stay
 * distinct within one run.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Configuration;

namespace QueryAll
{
    public partial class MainForm: Form
    {
        /// <summary>
        /// Replaced by a new Session on every call to connect; every command execution and schema
        /// query goes through it.
        /// </summary>
        Session MySession;
        /// <summary>
        /// Filled from Enum.GetValues in the constructor, in the same order as the items added to
        /// dbTypeComboBox, so a combo index maps straight back to a value here.
        /// </summary>
        DbType[] DbTypes;
        /// <summary>
        /// Filled the same way as DbTypes, in step with the items of tdTypeComboBox.
        /// </summary>
        Teradata.Client.Provider.TdType[] TdTypes;

        /// <summary>
        /// Indexed in step with valueTypeComboBox. Slots 0 and 3 are never assigned, because the
        /// combo box shows the custom entries "From File..." and "Byte[]" at those positions.
        /// </summary>
        TypeCode[] TypeCodes;
        ParameterDirection[] ParDirs;
        /// <summary>
        /// Root of the history tree, created in the constructor; each connection node is inserted
        /// under it.
        /// </summary>
        TreeNode HistoryNode = null;
        /// <summary>
        /// Most recent connection node; connect collapses it before inserting the next one.
        /// </summary>
        TreeNode ConnectionNode;
        TreeNode TransactionNode;
        TreeNode CommandNode;

        bool InTransaction;
        /// <summary>
        /// Receives a QAResult for each result set with rows that execReader reads.
        /// </summary>
        QAResultCollection Results;
        QAOptions Options;
        public QAObjects Objects;

        /// <summary>
        /// Chunk size in bytes for the GetBytes reads in DataTableFromReader; the constructor sets
        /// it to 10.
        /// </summary>
        int ByteBufferSize = 0;
        DataTable RestrictionTable;

        
       

        int ParIndex = 0;
        int ValIndex = 0;
        /// <summary>
        /// Incremented once per execReader call and used in result names such as "Command3Result2".
        /// </summary>
        int CommandCount = 0;
        int MainTabCount = 0;

        /// <summary>
        /// Not assigned in this file.
        /// </summary>
        DbParameter MyParameter;

        int ClobEncodingCodePage = 0;

        /// <summary>
        /// Last string returned by the connection dialog. connect passes it to Session.Open and
        /// also stores it in the history node text and tag.
        /// </summary>
        string ConnectionString = string.Empty;
        /// <summary>
        /// Numbers the next binary file written by DataTableFromReader. It is incremented after
        /// each file, so names run blob0, blob1 and so on, with the default root.
        /// </summary>
        int BlobCounter = 0;
        /// <summary>
        /// Numbers the next text file written for long strings, in the same way as BlobCounter.
        /// </summary>
        int ClobCounter = 0;
        /// <summary>
        /// Row position in the DbProviderFactories.GetFactoryClasses() table. It is passed to
        /// Session and to the connection dialog, and is stored as two digits in the history tag.
        /// </summary>
        int DbProviderIndex = 0;
        string CurrentSchema;
        /// <summary>
        /// Set from the connection dialog. connect uses it as the key prefix and match text for
        /// entries in the "Providers" configuration section.
        /// </summary>
        string DbInvariantName;
        /// <summary>
        /// Closed in the finally block of execReader when it is not null.
        /// </summary>
        StreamReader ClobStreamReader;
        /// <summary>
        /// Closed in the finally block of execReader when it is not null.
        /// </summary>
        FileStream BlobFileStream;
        private ObjectsForm MyObjectsForm;

        private IContainer components;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel statusLabel;
        private ToolStrip toolStrip1;
        private ToolStripSeparator toolStripSeparator4;
        private ColumnHeader parCH;
        private ColumnHeader valueCH;
        private ColumnHeader valueTypeCh;
        private ImageList imageList1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel raLabel;
        private ContextMenuStrip historyContextMenuStrip;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem removeRBTransactionsBtn;
        private ToolStripSeparator toolStripSeparator5;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem connectionToolStripMenuItem;
        private ToolStripMenuItem transactionToolStripMenuItem;
        private ToolStripMenuItem commandToolStripMenuItem;
        private ToolStripMenuItem executeReaderMenuItem;
        private ToolStripMenuItem executeNonQueryMenuItem;
        private ToolStripMenuItem viewToolStripMenuItem1;
        private ToolStripMenuItem commandHistoryToolStripMenuItem;
        private ToolStripMenuItem parameterToolStripMenuItem;
        private ToolStripMenuItem ExtraMenuItem;
        private ToolStripMenuItem parameterToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem commandTypeMenuItem;
        private ToolStripMenuItem textToolStripMenuItem;
        private ToolStripMenuItem storedProcedureToolStripMenuItem;
        private ToolStripMenuItem resultsToolStripMenuItem;
        private ToolStripMenuItem valuesTableToolStripMenuItem;
        private ContextMenuStrip valueTableContextMenuStrip;
        private ToolStripMenuItem copyValueToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem goToNextTabToolStripMenuItem;
        private TabControl mainTabControl;
        private TabPage mainTabPage;
        private SplitContainer mainSplitContainer;
        private SplitContainer resultsSplitContainer;
        private SplitContainer historySplitContainer;
        private GroupBox groupBox5;
        private TreeView historyTreeView;
        private GroupBox groupBox2;
        private RichTextBox SQLBox;
        private ToolStrip toolStrip4;
        private ToolStripLabel toolStripLabel2;
        private ToolStripTextBox commandTOBox;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripLabel toolStripLabel1;
        private SplitContainer splitContainer5;
        private ListView resultsList;
        private GroupBox groupBox3;
        private ListView valueListView;
        private ToolStrip toolStrip2;
        private ToolStripSeparator toolStripSeparator2;
        private Panel panel1;
        private Label label7;
        private Label label5;
        private Label parameterLabel;
        private Label label6;
        private Label label4;
        private ComboBox valueTypeComboBox;
        private Label valueLbl;
        private TextBox valueTextBox;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private TabPage parametersTabPage;
        private SplitContainer splitContainer7;
        private GroupBox groupBox1;
        private Label label10;
        private Label label8;
        private Label label9;
        private Button removeBtn;
        private ListView parameterListView;
        private ColumnHeader dbTypeCH;
        private ColumnHeader nameCH;
        private ColumnHeader dirCH;
        private ColumnHeader sizeCH;
        private ToolStripComboBox commandTypeComboBox;
        private ColumnHeader parameterColumnHeader;
        private ColumnHeader valueColumnHeader;
        private ColumnHeader dbTypeColumnHeader;
        private ToolStripMenuItem toolsToolStripMenuItem1;
        private ToolStripMenuItem optionsToolStripMenuItem;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem saveHistoryToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem importSavedResultsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator12;
        private ContextMenuStrip resultsContextMenuStrip;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripSeparator toolStripSeparator14;
        private FolderBrowserDialog folderBrowserDialog;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripMenuItem checkAllValuesToolStripMenuItem;
        private ToolStripMenuItem uncheckAllValuesToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripMenuItem checkAllResultsToolStripMenuItem;
        private ToolStripMenuItem uncheckAllResultsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripMenuItem updateResultsToolStripMenuItem;
        private ContextMenuStrip resultContextMenuStrip;
        private ToolStripSeparator toolStripSeparator18;
        private TabPage schemaTabPage;
        private SplitContainer schemaSplitContainer;
        private SplitContainer restrictionsSplitContainer;
        private GroupBox groupBox6;
        private Button getSchemaBtn;
        private ListView metaDataCollectionListView;
        private GroupBox groupBox7;
        private Button getSchemaWithRestrictionsBtn;
        private ListView restrictionsListView;
        private GroupBox schemaGroupBox;
        private ToolStripMenuItem schemaToolStripMenuItem;
        private ToolStripMenuItem getSchemaToolStripMenuItem;
        private ToolStripMenuItem getSchemawithrestrictionsToolStripMenuItem;
        private Label metaDataCollectionNameLbl;
        private ColumnHeader tdTypeCH;
        private ColumnHeader tdTypeColumnHeader;
        private ToolStripMenuItem viewResultSchemaToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator19;
        private ToolStrip toolStrip3;
        private ToolStripSeparator toolStripSeparator1;
        private SplitContainer advancedSplitContainer;
        private ToolStripMenuItem objectInspectorandExecutionHistoryToolStripMenuItem;
        private ToolStripMenuItem viewResultToolStripMenuItem;
        private Button executeBtn;
        private ComboBox executeComboBox;
        private ToolStripMenuItem executeCreateProcedureMenuItem;
        private ToolStripMenuItem collapseAllToolStripMenuItem;
        private ToolStripMenuItem expandAllToolStripMenuItem;
        private ToolStripMenuItem appendSQLcommandToolStripMenuItem;
        private ToolStripMenuItem reconnectToolStripMenuItem;
        private ToolStripMenuItem saveHistoryToolStripMenuItem1;
        private ToolStripButton connectBtn;
        private ToolStripButton disconnectBtn;
        private ToolStripButton beginTransactionBtn;
        private ToolStripButton commitBtn;
        private ToolStripButton rollBackBtn;
        private ToolStripMenuItem saveresultToolStripMenuItem;
        private ToolStripMenuItem saveAllResultsToolStripMenuItem;
        private ToolStripMenuItem connectMenuItem;
        private ToolStripMenuItem disconnectMenuItem;
        private ToolStripMenuItem beginTransactionMenuItem;
        private ToolStripMenuItem commitMenuItem;
        private ToolStripMenuItem rollbackMenuItem;
        private ToolStripMenuItem newParMenuItem;
        private ToolStripMenuItem editParMenuItem;
        private ToolStripMenuItem doneParMenuItem;
        private ToolStripMenuItem editValueMenuItem;
        private ToolStripMenuItem saveValueMenuItem;
        private ToolStripMenuItem cancelValueMenuItem;
        private ToolStripButton changeCommandTO;
        private ToolStripMenuItem editNameToolStripMenuItem;
        private ToolStripMenuItem saveResultContextMenuItem;
        private ToolStripMenuItem saveAllCheckedResultstoFileToolStripMenuItem;
        private ToolStripButton editValueBtn;
        private ToolStripButton saveValueBtn;
        private ToolStripButton cancelValueBtn;
        private Button browseBtn;
        private ToolStripButton newParBtn;
        private ToolStripButton editParBtn;
        private ToolStripButton doneParBtn;
        private ToolStripMenuItem savetoFileToolStripMenuItem;
        private ToolStripMenuItem objectBrowserToolStripMenuItem;
        private GroupBox executionHistoryGroupBox;
        private ListView executionListView;
        private ColumnHeader Line;
        private DataGridView resultDataGridView;
        private DataGridView schemaDataGridView;
        private GroupBox resultGroupBox;
        private GroupBox resultsGroupBox;
        private Label label1;
        private ComboBox tdTypeComboBox;
        private Label tdTypeLbl;
        private Label label2;
        private TextBox nameTextBox;
        private Label label3;
        private Label SizeLbl;
        private TextBox sizeTextBox;
        private ComboBox dirComboBox;
        private ComboBox dbTypeComboBox;
        private Label label11;

        System.Drawing.Color OutputParameterColor = System.Windows.Forms.Control.DefaultBackColor;
        /// <summary>
        /// Builds the helper objects, points DbProviderIndex at the Teradata factory, sets the
        /// default options and fills the type and direction combo boxes. ObjectsForm and QAObjects
        /// refer to each other, so the form is created first and gets its Objects after the fact.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            Results = new QAResultCollection();
            Options = new QAOptions();
            MyObjectsForm = new ObjectsForm(this);
            Objects = new QAObjects(MyObjectsForm);
            MyObjectsForm.Objects = Objects;

            CommandCount = 0;
            MainTabCount = 3;
            BlobCounter = 0;
            ClobCounter = 0;
            DbProviderIndex = 0;
            // The third column of the factory table is the provider's invariant name. If no row
            // has the Teradata name, the loop ends without a match and DbProviderIndex stays 0,
            // the first registered provider.
            DataTable dataTableWithAllFactories = DbProviderFactories.GetFactoryClasses();

            int counter = 0;

            foreach (DataRow row in dataTableWithAllFactories.Rows)
            {
                if (row[2].ToString() == "Teradata.Client.Provider")
                {
                    DbProviderIndex = counter;
                    break;
                }
                counter++;
            }

            // Settings Options
            ConnectionString = string.Empty;
            // With a 10-byte buffer, a 23-byte value is read in three calls of 10, 10 and 3 bytes.
            ByteBufferSize = 10;
            // Binary values shorter than this many bytes are shown inline as hex; larger ones are
            // written to files.
            Options.BlobThreshold = 500;
            // Strings longer than this many characters are written to files instead of shown.
            Options.ClobThreshold = 500;
            // DataTableFromReader stops adding rows to each result table at this count.
            Options.MaxRows = 500;
            // Blob and Clob files go to the process's current directory unless the options are
            // changed.
            Options.WorkingDirectory = System.Environment.CurrentDirectory;
            Options.ClobDirectory = Options.WorkingDirectory;
            Options.BlobDirectory = Options.WorkingDirectory;
            Options.ClobFileExtension = ".txt";
            Options.BlobFileExtension = ".bin";
            Options.BlobFileNameRoot = "blob";
            Options.ClobFileNameRoot = "clob";
            ClobEncodingCodePage = System.Text.Encoding.Unicode.CodePage;
            // Text shown in a result cell for a database NULL.
            Options.NullString = "[NULL]";
            Options.SaveResultsByDefault = false;
            Options.ResultFont = resultDataGridView.Font;
            Options.GeneralFont =  SQLBox.Font ;
            

            // Initialize local arrays
            TypeCodes = new TypeCode[16];
            // Enum.GetValues returns the values sorted by their underlying number, and the combo
            // boxes below are filled from these arrays in the same order.
            ParDirs = (ParameterDirection[])Enum.GetValues(typeof(ParameterDirection));
            DbTypes = (DbType[])Enum.GetValues(typeof(DbType));
            TdTypes = (Teradata.Client.Provider.TdType[])Enum.GetValues(typeof(Teradata.Client.Provider.TdType));

            TypeCodes[1] = TypeCode.Boolean;
            TypeCodes[2] = TypeCode.Byte;
            TypeCodes[4] = TypeCode.DateTime;
            TypeCodes[5] = TypeCode.Double;
            TypeCodes[6] = TypeCode.Int16;
            TypeCodes[7] = TypeCode.Int32;
            TypeCodes[8] = TypeCode.Int64;
            TypeCodes[9] = TypeCode.SByte;
            TypeCodes[10] = TypeCode.Single;
            TypeCodes[11] = TypeCode.String;
            TypeCodes[12] = TypeCode.UInt16;
            TypeCodes[13] = TypeCode.UInt32;
            TypeCodes[14] = TypeCode.UInt64;
            TypeCodes[15] = TypeCode.DBNull;

            foreach (DbType dbType in DbTypes)
            {
                dbTypeComboBox.Items.Add(dbType.ToString());
            }

            // Resulting item order is "From File..." (0), Boolean (1), Byte (2), "Byte[]" (3),
            // then DateTime through DBNull (4 to 15), matching the TypeCodes slots.
            valueTypeComboBox.Items.Add("From File...");

            valueTypeComboBox.Items.Add(TypeCodes[1].ToString());
            valueTypeComboBox.Items.Add(TypeCodes[2].ToString());
            valueTypeComboBox.Items.Add("Byte[]");
            for (int i = 4; i < TypeCodes.Length; i++)
            {
                valueTypeComboBox.Items.Add(TypeCodes[i].ToString());
            }

            foreach (ParameterDirection dir in ParDirs)
            {
                dirComboBox.Items.Add(dir.ToString());
            }

            

            foreach (Teradata.Client.Provider.TdType tdType in TdTypes)
            {
                tdTypeComboBox.Items.Add(tdType.ToString());
            }

            // Image index 5 of imageList1 marks the root; connection nodes use index 3.
            HistoryNode = historyTreeView.Nodes.Add("History");
            HistoryNode.ImageIndex = 5;
            HistoryNode.SelectedImageIndex = 5;
        
        }
        /// <summary>
        /// Appends a line to the execution history list, in blue when the flag is set and in black
        /// otherwise.
        /// </summary>
        public void AddExecutionLine(string s, bool property)
        {
            ListViewItem l = executionListView.Items.Add(s);
            if (property)
            {
                l.ForeColor = System.Drawing.Color.Blue;
            }
            else
            {
                l.ForeColor = System.Drawing.Color.Black;
            }
        }
        /// <summary>
        /// Opens a new Session with the current provider index and connection string, and returns
        /// false when Session.Open reports failure. After a successful open it records the returned
        /// connection string, enables the connection, transaction and execute controls, adds a
        /// history node and loads the schema lists.
        /// </summary>
        private bool connect()
        {

            
            try
            {
            MySession = new Session(DbProviderIndex,this);
            Cursor.Current = Cursors.WaitCursor;
                if (!MySession.Open(ConnectionString))
            {
                return false;
            }
                // The string recorded in configuration is the one the session reports back, which
                // can differ from ConnectionString.
                string cs = MySession.RetConString;
                // Opens the per-user roaming and local configuration file, so each user keeps
                // their own list of saved connections.
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);
                NameValueSection section =
                    config.GetSection("Providers") as NameValueSection;
                bool found = false;
                // The loop counts how many keys already belong to this provider. If two such keys
                // hold other strings, i ends at 3 and the new key is the invariant name plus
                // "Cn3".
                int i = 1;
                foreach (string key in section.Settings.AllKeys)
                {
                    // A match needs both the same connection string and a key containing the
                    // provider's invariant name. The same string saved under another provider is
                    // added again.
                    if (section.Settings[key].Value == cs && key.Contains(DbInvariantName))
                    {
                        found = true;
                        break;
                    }
                    else if (key.Contains(DbInvariantName))
                    {
                        i++;
                    }
                }
                if (!found)
                {
                    section.Add(DbInvariantName + "Cn" + i.ToString(), cs);
                    // Save is only called when a key was added, so reconnecting with a known
                    // string leaves the file untouched.
                    config.Save();
                }

            // Once connected, the Connect controls are turned off and the Disconnect, transaction
            // and execute controls are turned on.
            disconnectBtn.Enabled = true;
            disconnectMenuItem.Enabled = true;
            beginTransactionBtn.Enabled = true;
            beginTransactionMenuItem.Enabled = true;
            connectBtn.Enabled = false;
            connectMenuItem.Enabled = false;
            executeBtn.Enabled = true;
            executeComboBox.Enabled = true;
            executeComboBox.Items.Clear();
            executeComboBox.Items.Add("F5 - ExecuteReader");
            executeComboBox.Items.Add("F6 - ExecuteNonQuery");
            // The create-procedure entry is offered only on a Teradata session, both in the combo
            // box and in the menu.
            if (MySession.isTeradata)
            {
                executeComboBox.Items.Add("F7 - ExecuteCreateProcedure");
            }
            executeReaderMenuItem.Enabled = true;
            executeNonQueryMenuItem.Enabled = true;
            executeCreateProcedureMenuItem.Enabled = MySession.isTeradata;
            // Index 0 is ExecuteReader, so it is the default action after every connect.
            executeComboBox.SelectedIndex = 0;
            statusLabel.Text = "Status: Connected";
            statusLabel.Image = imageList1.Images["Connect"];
            statusLabel.ImageTransparentColor = Color.White;
            commandTOBox.Enabled = true;
            // Shows the session's command timeout. The change button starts disabled after each
            // connect.
            commandTOBox.Text = MySession.GetCommandTimeout().ToString();
            changeCommandTO.Enabled = false;
            // Index 0 of the command type combo box is selected on every connect.
            commandTypeComboBox.SelectedIndex = 0;
            commandTypeComboBox.Enabled = true;
            commandTypeMenuItem.Enabled = true;
            if (ConnectionNode != null)
                ConnectionNode.Collapse();
            // New connections are inserted at the top of the history tree and the previous one is
            // collapsed. The Tag stores "S", the provider index in two digits and the connection
            // string.
            ConnectionNode = HistoryNode.Nodes.Insert(0,DateTime.Now.ToLongTimeString() + ": " + ConnectionString);
                ConnectionNode.ImageIndex = 3;
            ConnectionNode.SelectedImageIndex = 3;
                // Example tag: provider index 7 and string "Data Source=x" give "S07Data
                // Source=x". The two-digit format keeps the index a fixed width ahead of the
                // connection string.
                ConnectionNode.Tag = "S" + DbProviderIndex.ToString("00") + ConnectionString;
            HistoryNode.Expand();

            
            // Fills the metadata collection list for the Schema tab, and keeps the "Restrictions"
            // collection in RestrictionTable for later restriction lookups.
            populateMetaDataCollectionListView();
            RestrictionTable = MySession.GetSchema("Restrictions");
            AddExecutionLine("Connection.GetSchema(\"Restrictions\");", false);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace);
                 
            }
            finally
            {
                // Runs on both success and exception, so the wait cursor set before Open is always
                // reset.
                Cursor.Current = Cursors.Arrow;
            }
            return true;
        }
        /// <summary>
        /// Shows the connection dialog seeded with the current string and provider index. Only on
        /// OK are the string, provider index and invariant name copied back and connect called. On
        /// cancel nothing changes, and focus returns to the SQL box either way.
        /// </summary>
        private void connectBtn_Click(object sender, EventArgs e)
           {

                connectForm cf = new connectForm();
            cf.connStr = ConnectionString;
            cf.dbProviderIndex = this.DbProviderIndex;
            this.AddExecutionLine("DbProviderFactories.GetFactoryClasses()", false);
            DialogResult res = cf.ShowDialog();
            if (res == DialogResult.OK)
            {
                this.ConnectionString = cf.connStr;
                this.DbProviderIndex = cf.dbProviderIndex;
                this.DbInvariantName = cf.dbInvariantName;
                if (!this.connect())
                    {
                    MessageBox.Show("Connection Failed");
                    return;
                }
            }
            
            SQLBox.Focus();
        }
    
        /// <summary>
        /// Runs the SQL box text through MySession.ExecReader and builds one named QAResult for
        /// each result set with rows. It then records the command in history, refreshes the results
        /// and values views and selects the newest result.
        /// </summary>
        private void execReader()
        {
            DbDataReader reader = null;
            int i = 0;
            int recordsaffected = 0;
            CommandCount++;

            try
            {
                // Positions of the checked rows in the values list, in checked order, are passed
                // to the session with the command.
                int[] outputParameters = new int[valueListView.CheckedIndices.Count];
                int parameterIndex = 0;
                
                foreach (int j in valueListView.CheckedIndices)
                {
                    outputParameters[parameterIndex] = j;
                    parameterIndex++;
                }

                Cursor.Current = Cursors.WaitCursor;
                reader = MySession.ExecReader(SQLBox.Text,outputParameters);

                // The values table is refreshed right after execution and again after all result
                // sets are read.
                populateValuesTable();
            }
            catch (Exception ex)
            {
                // When execution fails, the command is still added to history with "0" as its
                // records count, followed by the error details.
                UpdateResults();
                addCommandToHistory(SQLBox.Text, "0");
                AddErrorsToHistory(ex);
                MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace);
                return;
            }
            finally { Cursor.Current = Cursors.Arrow; }

            string recs = string.Empty;
            try
            {



                do // for multiple queries separated by semi-colons we need to loop through results
                {
                    // i numbers the result sets from 1 and appears in each result's name.
                    i++;
                    QAResult savePlaceholder = new QAResult();    // create result object

                    // RecordsReturned is only read on a Teradata session; on other providers it
                    // keeps the QAResult default.
                    if (MySession.isTeradata)
                    {
                        savePlaceholder.RecordsReturned = ((Teradata.Client.Provider.TdDataReader)reader).RecordsReturned;
                    }
                        // Example: three statements affecting 2, 0 and 5 rows give a total of 7 on
                        // the label and "2, 0, 5" in history.
                        recordsaffected = recordsaffected + reader.RecordsAffected;
                        if (i == 1)
                    {
                        recs = reader.RecordsAffected.ToString();
                    }
                    else
                    {
                        recs = recs + ", " + reader.RecordsAffected.ToString();
                    }
                    // A result set with no rows still adds to the affected counts, but no result
                    // is created for it, so the Result numbers in names can skip values.
                    if (reader.HasRows)  // if resulting rows returned 
                    {
                        string name = "Command" + CommandCount.ToString() + "Result" + i.ToString();

                        // DataTableFromReader shows its own error message and returns null. The
                        // exception thrown here sends control to the outer catch, which stops
                        // reading further result sets.
                        DataTable resultTable = DataTableFromReader(reader, name);   // DataTable for results window
                        if (resultTable == null)
                        {
                            throw new Exception();

                        }
                        savePlaceholder.Name = name;                                // Name is CommandXResultY where X is the Command Number and Y is the result number
                        savePlaceholder.ResultTable = resultTable;                  // Save ResultTable
                        // The schema table is taken from the reader while it is still on this
                        // result set, before NextResult moves on.
                        savePlaceholder.SchemaTable = reader.GetSchemaTable();      // Save SchemTable
                        savePlaceholder.ResultTable.TableName = savePlaceholder.Name;
                        // Whether a new result is marked for saving follows the
                        // SaveResultsByDefault option, which the constructor sets to false.
                        savePlaceholder.Save = Options.SaveResultsByDefault;
                        savePlaceholder.IsNew = true;
                        savePlaceholder.CommandNumber = CommandCount;

                        Results.Add(savePlaceholder);                            // add to collection of saved results

                    }
                } while (reader.NextResult());
                AddExecutionLine("reader.NextResult()",false);
                raLabel.Text = "Records Affected: " + recordsaffected.ToString();
                addCommandToHistory(SQLBox.Text, recs);
                UpdateResults();
                populateValuesTable();


                // Selects only the last list item, which is the newest result when the list is in
                // insertion order.
                if (resultsList.Items.Count > 0)
                {
                    resultsList.SelectedIndices.Clear();
                    resultsList.Items[resultsList.Items.Count - 1].Selected = true;
                }
                resultsList.Focus();
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace);
            }
            finally { reader.Close(); 

                AddExecutionLine("reader.Close();",false);
                if (ClobStreamReader != null)
                {
                    ClobStreamReader.Close();
                }
                if (BlobFileStream != null)
                {
                    BlobFileStream.Close();
                }
            }
                    

            
        }

        /// <summary>
        /// Copies up to Options.MaxRows rows of the current result set into a new DataTable whose
        /// columns are all strings, since they are added without a type. Each value is converted by
        /// the .NET type in the schema row for that column. Large binary and string values are
        /// written to numbered files, and the cell then holds a "Saved to" note instead. It returns
        /// null after showing a message if anything throws.
        /// </summary>
        private DataTable DataTableFromReader(DbDataReader reader, string tableName)
        {
           
            DataTable schemaTable = new DataTable();
            DataTable resultTable = new DataTable(tableName);
            try
            {
                // The schema table has one row per result column in ordinal order, and its first
                // column is the column name.
                schemaTable = reader.GetSchemaTable();
                
                foreach (DataRow row in schemaTable.Rows)
                {
                    // A name that is already taken, as in a join of two same-named keys, gives
                    // the column a default name (Column1, Column2...).
                    string columnName = RemoveRightPadding(row.ItemArray[0].ToString());
                    resultTable.Columns.Add(resultTable.Columns.Contains(columnName) ? null : columnName);
                    
                }
                // Read is called before the row limit is tested, so at the limit the reader has
                // already moved past one more row that is not added.
                for (int i = 0; reader.Read() && i < Options.MaxRows; i++)
                {
                    DataRow dataRow = resultTable.NewRow();

                    for (int j = 0; j < reader.FieldCount; j++)
                    {

                        // The DataType entry of schema row j picks which typed getter is used and
                        // how the value is turned into text.
                        Type fieldType = (Type)schemaTable.Rows[j]["DataType"];
                        string data;

                        if (!reader.IsDBNull(j))
                        {
                            switch (fieldType.FullName)
                            {
                                case "System.Boolean": data = reader.GetBoolean(j).ToString();
                                    break;
                                case "System.Byte[]":
                                   
                                    // Calling GetBytes with a null buffer returns the total length
                                    // of the field without copying any data.
                                    long totalByteStreamLength = reader.GetBytes(j, 0, null, 0, 0);
                                    
                                    // Values under the threshold are read in ByteBufferSize chunks
                                    // and shown as hex. With 23 bytes and a 10-byte buffer, the
                                    // third read returns 3 bytes and only those are copied into
                                    // bs. Each chunk is formatted as hyphen-separated pairs, and
                                    // chunks are joined with no hyphen between them. The loop ends
                                    // once the bytes read reach the total.
                                    if (totalByteStreamLength < Options.BlobThreshold)
                                        {
                                            long readBufferLength = 0;
                                            long byteStreamLength_Cur = 0;
                                            int index = 0;
                                            data = string.Empty;

                                        byte[] b = new byte[ByteBufferSize];
                                        do
                                    {
                                                readBufferLength = reader.GetBytes(j, index * ByteBufferSize, b, 0, ByteBufferSize);
                                                byteStreamLength_Cur += readBufferLength;
                                                if (readBufferLength < ByteBufferSize)    // this is the last buffer read
                                                {
                                                    byte[] bs = new byte[readBufferLength];
                                                    for (int counter = 0; counter < readBufferLength; counter++)
                                                    {

                                                        bs[counter] = b[counter];
                                                    }

                                                    data = data + BitConverter.ToString(bs);
                                                }
                                                else
                                                {
                                                    data = data + BitConverter.ToString(b);
                                                }
                                        index = index + 1;
                                    } while (byteStreamLength_Cur < totalByteStreamLength);
                                            
                                    }
                                    else  // SAVE TO FILE
                                    {
                                        // With the defaults this is blob0.bin, blob1.bin and so on
                                        // in BlobDirectory. FileMode.Create overwrites a file of
                                        // the same name left by an earlier run.
                                        string fname = Options.BlobDirectory + "\\" + Options.BlobFileNameRoot + BlobCounter.ToString() + Options.BlobFileExtension;

                                        using (FileStream blobStream = new FileStream(fname, System.IO.FileMode.Create))
                                        {
                                        long readBufferLength = 0;
                                        long byteStreamLength_Cur = 0;
                                        int index = 0;
                                        data = string.Empty;
                                        byte[] b = new byte[ByteBufferSize];
                                        do
                                        {
                                            readBufferLength = reader.GetBytes(j, index * ByteBufferSize, b, 0, ByteBufferSize);
                                            byteStreamLength_Cur += readBufferLength;
                                            // Only the bytes returned by this read are written, so
                                            // a shorter last chunk does not copy stale buffer
                                            // contents.
                                            blobStream.Write(b, 0, (int)readBufferLength);
                                            index = index + 1;
                                        } while (byteStreamLength_Cur < totalByteStreamLength);
                                        }
                                        // The cell shows only the file name, not the directory.
                                        data = "Saved to " + Options.BlobFileNameRoot + BlobCounter.ToString() + Options.BlobFileExtension;
                                        BlobCounter++;

                                    }
                                    
                                    break;

                                case "System.DateTime":
                                    data = reader.GetDateTime(j).ToString();
                                    break;
                                // On Teradata the value is read as TdDecimal and formatted by that
                                // type; other providers use GetDecimal.
                                case "System.Decimal": if (MySession.isTeradata)
                                    {
                                        data = ((Teradata.Client.Provider.TdDataReader)reader).GetTdDecimal(j).ToString();
                                    }
                                    else
                                    {
                                        data = reader.GetDecimal(j).ToString();
                                    }

                                    break;

                                case "System.Double": data = reader.GetDouble(j).ToString();
                                    break;

                                case "System.Int16": data = reader.GetInt16(j).ToString();
                                    break;

                                case "System.Int32": data = reader.GetInt32(j).ToString();
                                    break;

                                case "System.Int64": data = reader.GetInt64(j).ToString();
                                    break;

                                case "System.String":
                                    
                                    string s = reader.GetString(j);


                                    // Strings longer than the threshold go to files named like
                                    // clob0.txt in ClobDirectory. The StreamWriter constructor
                                    // taking a path writes UTF-8 and overwrites any existing file.
                                    if (s.Length > Options.ClobThreshold)
                                    {

                                        string fName = Options.ClobDirectory + "\\" + Options.ClobFileNameRoot + ClobCounter.ToString() + Options.ClobFileExtension;

                                        using (StreamWriter writer = new StreamWriter(fName))
                                        {
                                        writer.Write(s);
                                        data = "Saved to " + Options.ClobFileNameRoot + ClobCounter.ToString() + Options.ClobFileExtension;
                                        }
                                        ClobCounter++;
                                    }
                                    else
                                    {
                                        data = s;
                                    }
                                    break;

                                // TimeSpan values are read with GetValue and formatted by their
                                // own ToString.
                                case "System.TimeSpan": data = reader.GetValue(j).ToString();
                                    break;
                                
                                // Types not listed here are shown as "Unk" rather than converted.
                                default: data = "Unk";
                                    break;


                                    }
                                }
                        else
                        {
                            // NULL values are shown as the configured NullString, which is
                            // "[NULL]" by default.
                            data = Options.NullString;
                        }
                        // Every cell value, including the "Saved to" notes and the null text, goes
                        // through RemoveRightPadding before it is stored, as the column names do.
                        dataRow[j] = RemoveRightPadding(data);
                    }
                    resultTable.Rows.Add(dataRow);
                }
            }
            catch (Exception ex)
            {
                // Any failure shows the message and stack trace, and null is returned so that
                // execReader stops processing this command.
                MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace);
                return null;
            }
            return resultTable;
            
            

        }

        
    }
}
