/*
 * Drives MainForm through its private fields and event handlers, which are found by reflection
 * through Dialogs, and checks what the user would see. xUnit builds a new instance for each test,
 * so each test gets its own shown form and its own temporary directory. Options writes its files
 * there, and Dispose removes it. Most tests call Connect first, through the connect dialog, with
 * either the Teradata.Client.Provider invariant name and a PostgreSQL connection string, or
 * Mono.Data.Sqlite and a file in that directory. Execute, Answer and SetValue return the title and
 * text of every window that opened. An empty list means the step raised no message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using QueryAll;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Drives QueryAll's main window as Program starts it, on the provider stand-in (PostgreSQL) and
    /// on Mono.Data.Sqlite.
    /// </summary>
    public class QueryAllTests : IDisposable
    {
        /// <summary>
        /// PostgreSQL connection string used under the Teradata.Client.Provider name. Tests derive
        /// variants from it by appending an Application Name or by swapping in a wrong password.
        /// </summary>
        private const string TdConnection = "Host=127.0.0.1;Username=queryall;Password=queryall;Database=queryall";
        /// <summary>
        /// A new GUID-named folder under the temp path, one per test instance, so files such as
        /// q.db, blob0.bin or kept.xml never leak between tests.
        /// </summary>
        private readonly string work = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        private readonly MainForm form = new MainForm();

        public QueryAllTests()
        {
            form.Show();
            // All three directories point at work, so saved blobs, clobs and result files land
            // where the tests read them back (blob0.bin, clob0.txt, kept.xml).
            Field<QAOptions>("Options").WorkingDirectory = work;
            Field<QAOptions>("Options").BlobDirectory = work;
            Field<QAOptions>("Options").ClobDirectory = work;
        }

        public void Dispose()
        {
            // Every window that closing the form raises is answered Yes, such as Confirm
            // Disconnect or Commit Transaction, so a still-connected form does not block. The
            // directory is deleted only after the form is gone.
            Dialogs.Answer(() => form.Dispose(), dialog => DialogResult.Yes);
            Directory.Delete(work, true);
        }

        /// <summary>
        /// Finds the provider's row in the registered factory table by comparing column 2, the
        /// invariant name, with invariantName. Throws with the name when none matches, so an
        /// unregistered provider fails the test at once.
        /// </summary>
        private static int ProviderIndex(string invariantName)
        {
            DataTable providers = DbProviderFactories.GetFactoryClasses();
            for (int i = 0; i < providers.Rows.Count; i++)
            {
                if (providers.Rows[i][2].ToString() == invariantName)
                {
                    return i;
                }
            }
            // The row index is used directly as the connect dialog's provider SelectedIndex, so
            // that list and this table must share their order.
            throw new ArgumentException(invariantName);
        }

        private T Field<T>(string name)
        {
            return Dialogs.Get<T>(form, name);
        }

        private void Click(string item)
        {
            // Menu items and toolbar buttons are both ToolStripItems. A plain Button such as
            // removeBtn is clicked through its own PerformClick instead.
            Field<ToolStripItem>(item).PerformClick();
        }

        private List<string> Answer(string item, Func<Form, DialogResult> answer)
        {
            return Dialogs.Answer(() => Click(item), answer);
        }

        /// <summary>
        /// Connects through the connect dialog, which also hands back the strings it offers.
        /// </summary>
        private List<string> Connect(string invariantName, string connectionString, List<string> offered = null)
        {
            // Every window opened during the click comes here. Only connectForm is filled in, and
            // any other window, such as an error box, is just closed with OK. With a wrong
            // password this returns three entries: the dialog, the server's error and "Connection
            // Failed".
            return Answer("connectBtn", dialog =>
            {
                if (!(dialog is connectForm))
                {
                    return DialogResult.OK;
                }
                ComboBox provider = Dialogs.Get<ComboBox>(dialog, "providerComboBox");
                ComboBox connStr = Dialogs.Get<ComboBox>(dialog, "connStrComboBox");
                // The provider is chosen before the offered strings are read. The tests expect the
                // list to hold only the strings remembered for that provider.
                provider.SelectedIndex = ProviderIndex(invariantName);
                if (offered != null)
                {
                    foreach (object item in connStr.Items)
                    {
                        offered.Add(item.ToString());
                    }
                }
                // Text is set rather than an item picked, so any string can be tried. okBtn then
                // runs the connect, and the OK returned also closes the modal dialog.
                connStr.Text = connectionString;
                Dialogs.Get<Button>(dialog, "okBtn").PerformClick();
                return DialogResult.OK;
            });
        }

        private List<string> Execute(string sql, string menuItem)
        {
            Field<RichTextBox>("SQLBox").Text = sql;
            // Every message box is answered OK. The returned list is empty when the statement ran
            // without a message window.
            return Answer(menuItem, dialog => DialogResult.OK);
        }

        private DataTable Result(int index)
        {
            // index counts entries of the whole results collection. It is not limited to the last
            // command, so kept and imported results also take slots.
            return Field<QAResultCollection>("Results").Item(index).ResultTable;
        }

        private TreeNode Connection()
        {
            // The first child of the first root node. Its Text ends with the connection string,
            // and its children are commands or transactions, newest first.
            return Field<TreeView>("historyTreeView").Nodes[0].Nodes[0];
        }

        private static string HistoryText(TreeNode node)
        {
            // Depth first, parent before children, one line each. A failed command gives "2:
            // select … [RA: 0]\n" followed by its "[PostgreSQL] …" child.
            string text = node.Text + "\n";
            foreach (TreeNode child in node.Nodes)
            {
                text += HistoryText(child);
            }
            return text;
        }

        private static void Select(ComboBox box, object item)
        {
            // Matches by ToString, so DbType.Int32 picks "Int32" and ParameterDirection.Output
            // picks "Output". An absent item gives IndexOf -1, which clears the selection.
            box.SelectedIndex = box.Items.IndexOf(item.ToString());
        }

        /// <summary>
        /// Adds a parameter through the Parameters tab, as New, the editor and Done do.
        /// </summary>
        private void NewParameter(string name, DbType dbType, ParameterDirection direction, string tdType = null)
        {
            Click("newParBtn");
            Select(Field<ComboBox>("dbTypeComboBox"), dbType);
            // The TD type is picked after the DbType and can change it. In
            // ParametersAreAddedEditedAndRemoved, Int32 with BigInt ends up listed as Int64.
            if (tdType != null)
            {
                Select(Field<ComboBox>("tdTypeComboBox"), tdType);
            }
            Select(Field<ComboBox>("dirComboBox"), direction);
            Field<TextBox>("nameTextBox").Text = name;
            Click("doneParBtn");
        }

        /// <summary>
        /// The values table, as the main tab shows it when the user goes there.
        /// </summary>
        private ListView Values()
        {
            Field<TabControl>("mainTabControl").SelectedIndex = 0;
            // The tab's Enter handler is invoked directly, with the form as sender, so whatever it
            // does on entry has run before valueListView is read.
            Dialogs.Call(form, "tabPage1_Enter", form, EventArgs.Empty);
            return Field<ListView>("valueListView");
        }

        /// <summary>
        /// Edits a value in the values table: Edit, a value type, the text, then Save.
        /// </summary>
        private List<string> SetValue(int index, string type, string text, Func<Form, DialogResult> answer = null)
        {
            // The row is selected first. Edit through Save then runs inside Dialogs.Answer, so
            // error boxes such as "Invalid byte array format" and the clob encoding dialog are
            // captured. A missing answer defaults to OK.
            Values().Items[index].Selected = true;
            return Dialogs.Answer(() =>
            {
                Click("editValueBtn");
                Select(Field<ComboBox>("valueTypeComboBox"), type);
                Field<TextBox>("valueTextBox").Text = text;
                Click("saveValueBtn");
            }, answer ?? (dialog => DialogResult.OK));
        }

        [Fact]
        public void ConnectRemembersTheStringAndReportsAFailure()
        {
            Assert.Equal(new[] { "Connect: connectForm" }, Answer("connectBtn", dialog =>
            {
                // With no connection yet, the dialog preselects the Teradata provider. Cancel then
                // leaves the form unconnected.
                Assert.Equal(ProviderIndex("Teradata.Client.Provider"), Dialogs.Get<ComboBox>(dialog, "providerComboBox").SelectedIndex);
                return DialogResult.Cancel;
            }));
            Assert.Equal(new[] { "Connect: connectForm" }, Connect("Teradata.Client.Provider", TdConnection));
            Assert.Equal("Status: Connected", Field<ToolStripStatusLabel>("statusLabel").Text);
            Assert.EndsWith(": " + TdConnection, Connection().Text);
            Assert.Empty(Execute("select 1 as a, 'x' as s", "executeReaderMenuItem"));
            // Result cells come back as strings: the integer 1 reads "1".
            Assert.Equal(new object[] { "1", "x" }, Result(0).Rows[0].ItemArray);
            Assert.Equal(Result(0), Field<DataGridView>("resultDataGridView").DataSource);

            // No transaction is open, so Yes answers the only prompt, Confirm Disconnect.
            Answer("disconnectBtn", dialog => DialogResult.Yes);
            string sqlite = "Data Source=" + Path.Combine(work, "q.db");
            // Mono.Data.Sqlite has no Restrictions collection; QueryAll shows its error and goes on.
            Assert.Equal(new[] { "Connect: connectForm", ": Specified method is not supported." }, Connect("Mono.Data.Sqlite", sqlite));
            Assert.Empty(Execute("select 2 as b", "executeReaderMenuItem"));
            Assert.Equal(new object[] { "2" }, Result(0).Rows[0].ItemArray);
            Answer("disconnectBtn", dialog => DialogResult.Yes);

            List<string> offered = new List<string>();
            // The wrong password makes the connect fail. The strings offered under this provider
            // show the earlier good string with its Password removed, and do not include the
            // SQLite one.
            List<string> seen = Connect("Teradata.Client.Provider", "Host=127.0.0.1;Username=queryall;Password=wrong;Database=queryall", offered);
            Assert.Contains("Host=127.0.0.1;Username=queryall;Database=queryall", offered);
            Assert.DoesNotContain(sqlite, offered);
            // Three windows: the connect dialog, the server error with SQLSTATE 28P01, then
            // "Connection Failed".
            Assert.Equal(3, seen.Count);
            Assert.Equal(": 28P01: password authentication failed for user \"queryall\"", seen[1]);
            Assert.Equal(": Connection Failed", seen[2]);
            Assert.Equal("Status: Not Connected", Field<ToolStripStatusLabel>("statusLabel").Text);

            offered.Clear();
            Connect("Mono.Data.Sqlite", sqlite, offered);
            Assert.Contains(sqlite, offered);
        }

        [Fact]
        public void ExecuteReaderShowsEveryResultSet()
        {
            // Only three rows of a set are kept. The second set still reports all five generated
            // rows in label11 and raLabel.
            Field<QAOptions>("Options").MaxRows = 3;
            Connect("Teradata.Client.Provider", TdConnection);
            Assert.Empty(Execute("select 1 as i, null as n, 12.30::numeric(10,2) as d, date '2020-01-02' as dt, '\\x01ff'::bytea as b, "
                + "decode(repeat('ab', 500), 'hex') as big, repeat('c', 501) as long, 'x  ' as padded, time '01:02:03' as t, interval '1 day 02:03:04' as iv, 2 as i; "
                + "create temp table g(g int); insert into g select generate_series(1, 5); select * from g", "executeReaderMenuItem"));

            // One row of one statement. NULL shows as "[NULL]", the date as the local DateTime
            // text, and short bytea as dashed hex. The 500-byte bytea and 501-character text are
            // written to files, while 2 bytes and 3 characters stay inline. 'x  ' loses its
            // trailing spaces, the interval reads as a TimeSpan "1.02:03:04", and the repeated
            // column name i is kept.
            Assert.Equal(new object[] { "1", "[NULL]", "12.30", new DateTime(2020, 1, 2).ToString(), "01-FF", "Saved to blob0.bin", "Saved to clob0.txt", "x", "01:02:03", "1.02:03:04", "2" },
                Result(0).Rows[0].ItemArray);
            Assert.Equal(500, File.ReadAllBytes(Path.Combine(work, "blob0.bin")).Length);
            Assert.Equal(new string('c', 501), File.ReadAllText(Path.Combine(work, "clob0.txt")));
            Assert.Equal(3, Result(1).Rows.Count);
            // Result names follow "Command<n>Result<m>", here the first command's second set.
            Assert.Equal("Command1Result2", Result(1).TableName);
            Assert.Equal("Records Returned = 5", Field<Label>("label11").Text);
            Assert.Equal("Records Affected: 5", Field<ToolStripStatusLabel>("raLabel").Text);
            // Five tabs: three that are always present plus one per result set. ResultsAreKept
            // also sees five with two results.
            Assert.Equal(5, Field<TabControl>("mainTabControl").TabPages.Count);

            List<string> seen = Execute("select * from nosuchtable", "executeReaderMenuItem");
            // The message box starts with the SQLSTATE. History numbers the command 2, gives it RA
            // 0 and adds an error child marked [RB:True].
            Assert.StartsWith(": 42P01: relation \"nosuchtable\" does not exist", seen[0]);
            Assert.Equal("2: select * from nosuchtable [RA: 0]\n[PostgreSQL] [42P01] relation \"nosuchtable\" does not exist [RB:True]\n",
                HistoryText(Connection().Nodes[0]));
        }

        [Fact]
        public void ExecuteNonQueryAndCreateProcedureWithParameters()
        {
            Connect("Teradata.Client.Provider", TdConnection);
            // Creating a procedure through its own menu item is logged with RA -1, since DDL
            // reports no affected rows.
            Assert.Empty(Execute("create or replace procedure qa_twice(step int, out total int) language plpgsql as $$ begin total := step * 2; end $$",
                "executeCreateProcedureMenuItem"));
            Assert.StartsWith("1: create or replace procedure qa_twice", Connection().Nodes[0].Text);
            Assert.EndsWith("[RA: -1]", Connection().Nodes[0].Text);

            NewParameter("step", DbType.Int32, ParameterDirection.Input);
            NewParameter("total", DbType.Int32, ParameterDirection.Output);
            SetValue(0, "Int32", "21");
            // Values must be checked to be sent, as in ValuesGoWithTheCommand. Only step has a
            // value; total is OUT.
            Click("checkAllValuesToolStripMenuItem");
            // PostgreSQL's CALL takes null for the OUT argument. Afterwards total's row shows 21 *
            // 2 = 42 and is tagged "O" as an output.
            Assert.Empty(Execute("call qa_twice(@step, null)", "executeNonQueryMenuItem"));
            Assert.Equal("42", Values().Items[1].SubItems[1].Text);
            Assert.Equal("O", Values().Items[1].Tag);

            Assert.Empty(Execute("create temp table t(a int); insert into t values (1), (2)", "executeNonQueryMenuItem"));
            // Two rows inserted gives 2. The create statement adds nothing to the count.
            Assert.Equal("Records Affected: 2", Field<ToolStripStatusLabel>("raLabel").Text);
        }

        [Fact]
        public void CommandTimeoutAndCommandType()
        {
            Connect("Teradata.Client.Provider", TdConnection);
            Click("storedProcedureToolStripMenuItem");
            Assert.Equal(CommandType.StoredProcedure, Field<Session>("MySession").Command.CommandType);
            // As a stored procedure, the name alone runs without a message.
            Assert.Empty(Execute("pg_backend_pid", "executeReaderMenuItem"));
            // The combo order is Text, StoredProcedure, TableDirect: index 2 gives TableDirect,
            // and index 1 is StoredProcedure in the object-browser test.
            Field<ToolStripComboBox>("commandTypeComboBox").SelectedIndex = 2;
            Assert.Equal(CommandType.TableDirect, Field<Session>("MySession").Command.CommandType);
            Click("textToolStripMenuItem");
            Assert.Equal(CommandType.Text, Field<Session>("MySession").Command.CommandType);

            Assert.Equal("30", Field<ToolStripTextBox>("commandTOBox").Text);
            // Defaults to 30 seconds. Once 1 is applied the button is disabled, and pg_sleep(3)
            // outlasts the timeout, so Npgsql reports a stream read failure.
            Field<ToolStripTextBox>("commandTOBox").Text = "1";
            Click("changeCommandTO");
            Assert.False(Field<ToolStripButton>("changeCommandTO").Enabled);
            Assert.Contains("Exception while reading from stream", Execute("select pg_sleep(3)", "executeReaderMenuItem")[0]);
        }

        [Fact]
        public void ParametersAreAddedEditedAndRemoved()
        {
            Connect("Teradata.Client.Provider", TdConnection);
            NewParameter("a", DbType.String, ParameterDirection.Input);
            NewParameter("b", DbType.Int32, ParameterDirection.Output, "BigInt");
            Field<ListView>("parameterListView").Items[0].Selected = true;
            Click("editParBtn");
            Field<TextBox>("nameTextBox").Text = "a2";
            Field<TextBox>("sizeTextBox").Text = "20";
            Select(Field<ComboBox>("tdTypeComboBox"), "Clob");
            Click("doneParBtn");

            ListView parameters = Field<ListView>("parameterListView");
            // Columns are DbType, name, direction, size and TD type. Choosing Clob for a String
            // parameter keeps String.
            Assert.Equal(new[] { "String", "a2", "Input", "20", "Clob" }, Texts(parameters.Items[0]));
            Assert.Equal(new[] { "Int64", "b", "Output", "0", "BigInt" }, Texts(parameters.Items[1]));

            parameters.Items[0].Selected = true;
            Assert.Equal(new[] { "Confirm Delete: Are you sure you would like to delete selected parameters?" },
                Dialogs.Answer(() => Field<Button>("removeBtn").PerformClick(), dialog => DialogResult.Yes));
            Assert.Single(parameters.Items);
            Assert.Equal("b", parameters.Items[0].SubItems[1].Text);
            // The object browser's fourth root holds the parameters. The tag of its first node is
            // an index into Objects, whose entry is the same instance as the session's remaining
            // parameter.
            TreeNode node = Dialogs.Get<ObjectsForm>(form, "MyObjectsForm").GetTreeView().Nodes[3].Nodes[0];
            Assert.Same(Field<Session>("MySession").Parameter(0), Field<QAObjects>("Objects").Item((int)node.Tag).Obj);
        }

        private static string[] Texts(ListViewItem item)
        {
            string[] texts = new string[item.SubItems.Count];
            for (int i = 0; i < texts.Length; i++)
            {
                texts[i] = item.SubItems[i].Text;
            }
            return texts;
        }

        [Fact]
        public void ValuesGoWithTheCommand()
        {
            string blob = Path.Combine(work, "in.bin");
            File.WriteAllBytes(blob, new byte[] { 65, 66, 67 });
            string clob = Path.Combine(work, "in.txt");
            File.WriteAllText(clob, "h\u00e9llo");
            Connect("Teradata.Client.Provider", TdConnection);
            NewParameter("i", DbType.Int32, ParameterDirection.Input);
            NewParameter("b", DbType.Binary, ParameterDirection.Input);
            NewParameter("n", DbType.String, ParameterDirection.Input);
            NewParameter("blob", DbType.Binary, ParameterDirection.Input, "Blob");
            NewParameter("clob", DbType.String, ParameterDirection.Input, "Clob");

            SetValue(0, "Int32", "7");
            // Byte arrays are typed as space-separated hex pairs. "01FF" without a space is
            // refused with a message box, and Cancel drops that edit.
            SetValue(1, "Byte[]", "01 FF");
            Assert.Equal(new[] { ": Invalid byte array format" }, SetValue(1, "Byte[]", "01FF"));
            Click("cancelValueBtn");
            SetValue(2, "DBNull", "");
            SetValue(3, "From File...", blob);
            // A clob file asks for its encoding, defaulting to code page 1200 (UTF-16).
            // File.WriteAllText wrote UTF-8, so the entry starting "65001 " is chosen and "héllo"
            // reads back whole.
            Assert.Equal(new[] { "Clob File Encoding: EncodingForm" }, SetValue(4, "From File...", clob, dialog =>
            {
                Assert.Equal(1200, ((EncodingForm)dialog).CodePage);
                ListBox encodings = Dialogs.Get<ListBox>(dialog, "encodingListBox");
                encodings.SelectedIndex = encodings.FindString("65001 ");
                return DialogResult.OK;
            }));

            Values().Items[0].Selected = true;
            Click("copyValueToolStripMenuItem");
            Assert.Equal("7", Clipboard.GetText());

            Click("checkAllValuesToolStripMenuItem");
            Click("uncheckAllValuesToolStripMenuItem");
            // Unchecking all leaves no value to send, so all are checked again before executing.
            Assert.Empty(Values().CheckedItems);
            Click("checkAllValuesToolStripMenuItem");
            Assert.Empty(Execute("select @i as i, @b as b, @n as n, @blob as blob, @clob as clob", "executeReaderMenuItem"));
            // The blob file's bytes 65, 66, 67 come back as hex "41-42-43", and DBNull as
            // "[NULL]".
            Assert.Equal(new object[] { "7", "01-FF", "[NULL]", "41-42-43", "h\u00e9llo" }, Result(0).Rows[0].ItemArray);
        }

        [Fact]
        public void TransactionsAreMarkedAndRolledBackOnesRemoved()
        {
            Connect("Teradata.Client.Provider", TdConnection);
            Execute("create temp table t(a int)", "executeNonQueryMenuItem");
            Click("beginTransactionBtn");
            Execute("insert into t values (1)", "executeNonQueryMenuItem");
            Click("commitBtn");
            Click("beginTransactionMenuItem");
            Execute("insert into t values (2)", "executeNonQueryMenuItem");
            Click("rollbackMenuItem");
            // Each transaction becomes a group node over its commands, newest group first. The
            // create was command 1, so the inserts are 2 and 3.
            Assert.Equal("Transaction - Rolled Back\n3: insert into t values (2) [RA: 1]\nTransaction - Committed\n2: insert into t values (1) [RA: 1]\n",
                HistoryText(Connection().Nodes[0]) + HistoryText(Connection().Nodes[1]));

            // PostgreSQL aborts the transaction at an error: Commit fails, Rollback ends it.
            Click("beginTransactionBtn");
            Execute("insert into t values (3)", "executeNonQueryMenuItem");
            Execute("insert into nosuchtable values (1)", "executeNonQueryMenuItem");
            // After the failed insert the server has aborted the transaction, so Commit is refused
            // with TdTransaction's message.
            Assert.StartsWith(": The transaction was rolled back", Answer("commitBtn", dialog => DialogResult.OK)[0]);
            Click("rollbackMenuItem");
            // Rollback ends it, and the group keeps both commands, with the error under command 5.
            Assert.Equal("Transaction - Rolled Back\n5: insert into nosuchtable values (1) [RA: 0]\n"
                + "[PostgreSQL] [42P01] relation \"nosuchtable\" does not exist [RB:True]\n4: insert into t values (3) [RA: 1]\n",
                HistoryText(Connection().Nodes[0]));

            // Both rolled-back groups go, leaving the committed one on top. Only value 1 was
            // committed, so the count is 1.
            Click("removeRBTransactionsBtn");
            Assert.Equal("Transaction - Committed", Connection().Nodes[0].Text);
            Execute("select count(*) from t", "executeReaderMenuItem");
            Assert.Equal("1", Result(0).Rows[0][0]);
        }

        [Fact]
        public void DisconnectCommitsTheOpenTransactionAndReconnectsFromHistory()
        {
            // A real, GUID-named table is used: a temp table would vanish on disconnect, and the
            // count after reconnecting proves the insert was committed. The same name in
            // Application Name makes the string unique for the final check.
            string table = "qa_" + Guid.NewGuid().ToString("N");
            Connect("Teradata.Client.Provider", TdConnection + ";Application Name=" + table);
            Execute("create table " + table + "(a int)", "executeNonQueryMenuItem");
            Click("beginTransactionBtn");
            Execute("insert into " + table + " values (1)", "executeNonQueryMenuItem");
            // With a transaction open, disconnect asks twice. Yes to both commits the insert.
            Assert.Equal(new[] { "Confirm Disconnect: Are you sure you would like to end current session?",
                "Commit Transaction: Would you like to commit changes to current transaction?" }, Answer("disconnectBtn", dialog => DialogResult.Yes));
            Assert.Equal("Status: Not Connected", Field<ToolStripStatusLabel>("statusLabel").Text);
            string sqlite = "Data Source=" + Path.Combine(work, "q.db");
            Connect("Mono.Data.Sqlite", sqlite);
            Answer("disconnectBtn", dialog => DialogResult.Yes);

            // The reconnected string is remembered under its own provider, not the last one picked.
            TreeView history = Field<TreeView>("historyTreeView");
            // Newest first, so Nodes[1] is the earlier PostgreSQL connection, though SQLite was
            // picked last.
            history.SelectedNode = history.Nodes[0].Nodes[1];
            Click("reconnectToolStripMenuItem");
            Assert.Equal("Status: Connected", Field<ToolStripStatusLabel>("statusLabel").Text);
            Execute("select count(*) from " + table + "; drop table " + table, "executeReaderMenuItem");
            Assert.Equal("1", Result(0).Rows[0][0]);
            Answer("disconnectBtn", dialog => DialogResult.Yes);
            List<string> offered = new List<string>();
            Connect("Mono.Data.Sqlite", sqlite, offered);
            // The PostgreSQL string was not filed under SQLite when reconnecting.
            Assert.DoesNotContain(offered, remembered => remembered.Contains(table));
        }

        [Fact]
        public void HistoryPutsCommandsBackAndIsSaved()
        {
            Connect("Mono.Data.Sqlite", "Data Source=" + Path.Combine(work, "q.db"));
            Execute("select 1", "executeReaderMenuItem");
            Execute("select 2", "executeReaderMenuItem");
            TreeView history = Field<TreeView>("historyTreeView");
            // Double-clicking the older "select 1" node replaces the SQL box text.
            Dialogs.Call(form, "historyTreeView_NodeMouseDoubleClick", history, new TreeNodeMouseClickEventArgs(Connection().Nodes[1], MouseButtons.Left, 2, 0, 0));
            Assert.Equal("select 1", Field<RichTextBox>("SQLBox").Text);
            history.SelectedNode = Connection().Nodes[0];
            Click("appendSQLcommandToolStripMenuItem");
            // Appending adds the selected command's text with no separator.
            Assert.Equal("select 1select 2", Field<RichTextBox>("SQLBox").Text);

            Click("collapseAllToolStripMenuItem");
            Assert.False(history.Nodes[0].IsExpanded);
            Click("expandAllToolStripMenuItem");
            Assert.True(Connection().IsExpanded);

            string saved = Path.Combine(work, "history.txt");
            Answer("saveHistoryToolStripMenuItem1", dialog => Dialogs.PickFile(dialog, saved));
            // The saved history holds the connection line, then each command indented two spaces,
            // newest first. SQLite reports RA 0 for selects.
            Assert.Equal(new[] { Connection().Text, "  2: select 2 [RA: 0]", "  1: select 1 [RA: 0]" }, File.ReadAllLines(saved));
        }

        [Fact]
        public void ResultsAreKeptRenamedSavedAndImported()
        {
            Connect("Mono.Data.Sqlite", "Data Source=" + Path.Combine(work, "q.db"));
            Execute("select 1 as a; select 2 as b", "executeReaderMenuItem");
            ListView results = Field<ListView>("resultsList");
            Click("checkAllResultsToolStripMenuItem");
            Click("uncheckAllResultsToolStripMenuItem");
            // After unchecking all, only the first result of the first command stays checked. The
            // next command drops the unchecked Command1Result2.
            results.Items[0].Checked = true;
            Execute("select 3 as c", "executeReaderMenuItem");
            Assert.Equal(new[] { "Command1Result1", "Command2Result1" }, new[] { results.Items[0].Text, results.Items[1].Text });
            Assert.Equal(4, Field<TabControl>("mainTabControl").TabPages.Count - 1);

            Dialogs.Call(form, "resultsList_AfterLabelEdit", results, new LabelEditEventArgs(0, "kept"));
            // A LabelEditEventArgs with no label, as when an edit is cancelled, keeps "kept". The
            // first result's tab, index 3, follows the new name.
            Dialogs.Call(form, "resultsList_AfterLabelEdit", results, new LabelEditEventArgs(0));
            Assert.Equal("kept", Field<TabControl>("mainTabControl").TabPages[3].Text);
            results.SelectedIndices.Clear();
            Click("viewResultToolStripMenuItem");
            Click("viewResultSchemaToolStripMenuItem");
            results.Items[0].Selected = true;
            Click("viewResultSchemaToolStripMenuItem");
            // With a result selected, the schema view lists its columns, the first being a.
            Assert.Equal("a", ((DataTable)Field<DataGridView>("resultDataGridView").DataSource).Rows[0]["ColumnName"]);

            string one = Path.Combine(work, "one.xml");
            Answer("saveresultToolStripMenuItem", dialog => Dialogs.PickFile(dialog, one));
            Answer("saveAllCheckedResultstoFileToolStripMenuItem", dialog => DialogResult.OK);
            // Saving all checked results writes each as its name plus ".xml" in the working
            // directory.
            Assert.True(File.Exists(Path.Combine(work, "kept.xml")));

            Click("updateResultsToolStripMenuItem");
            // Update keeps only the checked result, so one entry remains. Importing one.xml adds
            // it again under the same name "kept".
            Assert.Single(results.Items);
            Answer("importSavedResultsToolStripMenuItem", dialog => Dialogs.PickFile(dialog, one));
            Assert.Equal(new[] { "kept", "kept" }, new[] { results.Items[0].Text, results.Items[1].Text });
            Assert.Equal("1", Result(1).Rows[0]["a"]);
        }

        [Fact]
        public void SchemaCollectionsWithAndWithoutRestrictions()
        {
            string table = "qa_" + Guid.NewGuid().ToString("N");
            Connect("Teradata.Client.Provider", TdConnection);
            Execute("create table " + table + "(a int); create table " + table + "_2(a int)", "executeNonQueryMenuItem");
            Field<TabControl>("mainTabControl").SelectedIndex = 2;
            ListView collections = Field<ListView>("metaDataCollectionListView");
            collections.FindItemWithText("Tables").Selected = true;
            Answer("getSchemaToolStripMenuItem", dialog => DialogResult.OK);
            DataGridView schema = Field<DataGridView>("schemaDataGridView");
            // Without restrictions, Tables lists at least the two tables just created.
            int tables = ((DataTable)schema.DataSource).Rows.Count;

            ListView restrictions = Field<ListView>("restrictionsListView");
            Assert.Equal("Table", restrictions.Items[2].SubItems[1].Text);
            // The third restriction is Table. The other three stay null, as the logged GetSchema
            // line shows.
            restrictions.Items[2].Text = table;
            Answer("getSchemawithrestrictionsToolStripMenuItem", dialog => DialogResult.OK);
            ListView lines = Field<ListView>("executionListView");
            Assert.Equal("Connection.GetSchema(\"Tables\", [null, null, \"" + table + "\", null]);", lines.Items[lines.Items.Count - 1].Text);
            // The table is held before the drop, so it still has its rows afterwards. The exact
            // name matches just one table, not the _2 one.
            DataTable found = (DataTable)schema.DataSource;
            Execute("drop table " + table + ", " + table + "_2", "executeNonQueryMenuItem");
            Assert.Single(found.Rows);
            Assert.True(tables >= 2);
        }

        [Fact]
        public void OptionsChangeThresholdsAndFonts()
        {
            Connect("Teradata.Client.Provider", TdConnection);
            Font unchanged = form.Font;
            // OK with nothing changed leaves the form's font as it was.
            Answer("optionsToolStripMenuItem", dialog => DialogResult.OK);
            Assert.Equal(unchanged, form.Font);
            Font font = new Font(FontFamily.GenericMonospace, 12);
            Answer("optionsToolStripMenuItem", dialog =>
            {
                object options = Dialogs.Get<PropertyGrid>(dialog, "optionsGrid").SelectedObject;
                // Properties are set through TypeDescriptor on the grid's SelectedObject, as the
                // PropertyGrid does.
                TypeDescriptor.GetProperties(options)["ClobThreshold"].SetValue(options, 2);
                TypeDescriptor.GetProperties(options)["GeneralFont"].SetValue(options, font);
                return DialogResult.OK;
            });
            Execute("select 'abc'", "executeReaderMenuItem");
            // 'abc' has 3 characters, more than the new threshold of 2, so it is written to
            // clob0.txt.
            Assert.Equal("Saved to clob0.txt", Result(0).Rows[0][0]);
            Assert.Equal(font, Field<RichTextBox>("SQLBox").Font);
        }

        [Fact]
        public void ObjectBrowserEditsAreWrittenToTheExecutionHistory()
        {
            Connect("Teradata.Client.Provider", TdConnection);
            int commandText = -1;
            List<string> seen = Answer("objectBrowserToolStripMenuItem", dialog =>
            {
                TreeView tree = ((ObjectsForm)dialog).GetTreeView();
                ListView properties = Dialogs.Get<ListView>(dialog, "objectListView");
                ComboBox choice = Dialogs.Get<ComboBox>(dialog, "propertyValueComboBox");
                // The second root's first child is the command whose properties are edited here.
                tree.SelectedNode = tree.Nodes[1].Nodes[0];
                Func<string, ListViewItem> property = name =>
                {
                    foreach (ListViewItem item in properties.Items)
                    {
                        if (item.SubItems[1].Text == name)
                        {
                            return item;
                        }
                    }
                    return null;
                };
                Dialogs.Call(dialog, "objectListView_AfterLabelEdit", properties, new LabelEditEventArgs(property("CommandTimeout").Index, "45"));
                Dialogs.Call(dialog, "objectListView_AfterLabelEdit", properties, new LabelEditEventArgs(property("CommandText").Index, "select '\\' as \"q\""));
                commandText = property("CommandText").Index;
                foreach (string name in new[] { "CommandType", "DesignTimeVisible", "Connection" })
                {
                    properties.SelectedIndices.Clear();
                    property(name).Selected = true;
                    Dialogs.Call(dialog, "objectListView_DoubleClick", properties, EventArgs.Empty);
                    // For CommandType and DesignTimeVisible the second choice is taken, giving
                    // StoredProcedure and False. Connection takes the first choice, the session's
                    // connection.
                    choice.SelectedIndex = name == "Connection" ? 0 : 1;
                    Dialogs.Get<Button>(dialog, "changePropertyBtn").PerformClick();
                }
                Dialogs.Get<Button>(dialog, "okBtn").PerformClick();
                return DialogResult.OK;
            });
            Assert.Equal(new[] { "Objects: ObjectsForm" }, seen);
            // An edit cancelled with Esc changes nothing.
            ObjectsForm objects = Dialogs.Get<ObjectsForm>(form, "MyObjectsForm");
            // A null label, as Esc gives, opens no window. The check on the last six log lines
            // below shows it also logs nothing.
            Assert.Empty(Dialogs.Answer(() => Dialogs.Call(objects, "objectListView_AfterLabelEdit", Dialogs.Get<ListView>(objects, "objectListView"),
                new LabelEditEventArgs(commandText)), dialog => DialogResult.OK));
            List<string> lines = new List<string>();
            foreach (ListViewItem line in Field<ListView>("executionListView").Items)
            {
                lines.Add(line.Text);
            }
            // Each edit is logged as a C# statement, with backslash and quote escaped inside the
            // string literal.
            Assert.Equal(new[] { "Command.CommandTimeout = 45;", "Command.CommandText = \"select '\\\\' as \\\"q\\\"\";",
                "Command.CommandType = System.Data.CommandType.StoredProcedure;", "Command.DesignTimeVisible = False;", "Command.Connection = Connection;",
                "Command.CommandType = CommandType.StoredProcedure;" }, lines.GetRange(lines.Count - 6, 6));
            // The main form's timeout box and type combo show the browser's edits.
            Assert.Equal("45", Field<ToolStripTextBox>("commandTOBox").Text);
            Assert.Equal(1, Field<ToolStripComboBox>("commandTypeComboBox").SelectedIndex);
        }

        [Fact]
        public void ViewTogglesAndExit()
        {
            Click("commandHistoryToolStripMenuItem");
            Assert.True(Field<SplitContainer>("historySplitContainer").Panel1Collapsed);
            Click("valuesTableToolStripMenuItem");
            Assert.True(Field<SplitContainer>("mainSplitContainer").Panel2Collapsed);
            Click("resultsToolStripMenuItem");
            Assert.True(Field<SplitContainer>("resultsSplitContainer").Panel2Collapsed);
            // Hiding results also collapses the advanced pane, and the next toggle opens it again.
            Assert.True(Field<SplitContainer>("advancedSplitContainer").Panel2Collapsed);
            Click("objectInspectorandExecutionHistoryToolStripMenuItem");
            Assert.False(Field<SplitContainer>("advancedSplitContainer").Panel2Collapsed);
            Click("goToNextTabToolStripMenuItem");
            Click("goToNextTabToolStripMenuItem");
            Assert.Equal(2, Field<TabControl>("mainTabControl").SelectedIndex);
            Click("goToNextTabToolStripMenuItem");
            // With no results only the three fixed tabs exist, so from tab 2 the next step wraps
            // to 0.
            Assert.Equal(0, Field<TabControl>("mainTabControl").SelectedIndex);

        }
    }
}
