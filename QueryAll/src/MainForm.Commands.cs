/*
 * Drives the main query window: running commands, keeping result tabs, editing parameters and
 * their values, tracking transactions and logging everything in a history tree. Most handlers call
 * the session object MySession and then refresh list views from its parameter table. State is
 * shared through fields: Results and MainTabCount tie result tabs to results by position; ValIndex
 * and ParIndex hold the row being edited between the start and finish handlers; InTransaction,
 * ConnectionNode, TransactionNode and CommandNode decide where history entries go. A command run
 * increments CommandCount, prunes results, calls the session, then records a history node that any
 * error nodes are hung under.
 */
using System;
using System.Collections.Generic;
using System.Text ;
using System.Windows.Forms;
using System.Data;
using System.IO;

// ADO.NET Base Classes
using System.Data.Common;

// ADO.NET SQL Server Data Provider
using System.Data.SqlClient;

// ADO.NET OLE DB Data Provider
using System.Data.OleDb;

// Teradata ADO.NET Data Provider Name Space
using Teradata.Client.Provider;

namespace QueryAll
{
    public partial class MainForm : Form
    {

        // Private Methods
        private void UpdateResults()
        {
            // Clears the list and then disposes unsaved result tabs. UpdateMainTabs finds a tab's
            // result by its position in Results, so it has to run before Results is pruned below.
            resultsList.Items.Clear();
            UpdateMainTabs();

            resultDataGridView.Columns.Clear();
            resultDataGridView.DataSource = null;

            resultGroupBox.Text = "Result";
            label11.Text = string.Empty;
            

            // Walks backwards so Remove(i) never shifts an index the loop has yet to visit. It
            // keeps results that are saved or still new. For example, [A saved, B unsaved, C new]
            // becomes [A, C].
            for (int i = Results.Count - 1; i >= 0; i--)
            {
                if ((!Results.Item(i).Save) && (!Results.Item(i).IsNew))
                {
                    Results.Remove(i);
                }
            }

            // Result tabs start after the fixed tabs. Saved results keep their existing tabs in
            // order and new results get tabs appended, so tab idx lines up with each result in
            // turn.
            int idx = MainTabCount;

            foreach (QAResult res in Results)
            {
                ListViewItem item = resultsList.Items.Add(res.Name);
                item.Checked = res.Save;

                if (res.IsNew)
                {
                    // Clearing IsNew means the next UpdateResults prunes this result and disposes
                    // its tab unless the user has checked Save.
                    res.IsNew = false;

                    TabPage t = new TabPage();
                    DataGridView d = new DataGridView();
                    d.Dock = DockStyle.Fill;
                    d.Font = Options.ResultFont;
                    d.ContextMenuStrip = resultContextMenuStrip;
                    d.Tag = "R";
                    LoadDataGridView(d, res.ResultTable);
                    t.Controls.Add(d);
                    mainTabControl.TabPages.Add(t);
                }
                // Runs for saved and new results alike, so every result tab is retitled with its
                // result's name.
                mainTabControl.TabPages[idx].Text = res.Name;
                idx++;
            }

        }

        private void UpdateMainTabs()
        {
            try
            {
                // Goes from the last tab down to the first result tab and maps each one to
                // Results[i - MainTabCount]. Disposing a control removes it from its parent, and
                // going backwards keeps the lower indices valid. Any failure is reported in a
                // message box and not passed to the caller.
                for (int i = mainTabControl.TabPages.Count - 1; i >= MainTabCount; i--)
                {
                    if (!Results.Item(i - MainTabCount).Save)
                        mainTabControl.TabPages[i].Dispose();
                }

            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message + "\n\n" + x.StackTrace);
            }

        }


        /// <summary>
        /// Rebuilds the value list from the session's parameter table. If the session throws, the
        /// list stays empty.
        /// </summary>
        private void populateValuesTable()
        {
            valueListView.Items.Clear();
            DataTable t;

            try
            {
                t = MySession.GetParameterTable();
            }
            catch (Exception)
            {
                return;
            }

            for (int i = 0; i < t.Rows.Count; i++)
            {
                ListViewItem item = valueListView.Items.Add(t.Rows[i]["ParameterName"].ToString());
                item.SubItems.Add(t.Rows[i]["Value"].ToString());
                item.SubItems.Add(t.Rows[i]["DbType"].ToString());
                item.SubItems.Add(t.Rows[i]["TdType"].ToString());

                // Output rows are tagged "O" and coloured; editValueBtn_Click reads this tag to
                // refuse editing them.
                if (t.Rows[i]["Direction"].ToString() == "Output")
                {
                    item.Tag = "O";
                    item.BackColor = OutputParameterColor;
                }

            }

        }

        /// <summary>
        /// Rebuilds the parameter list from the first five columns of each parameter-table row.
        /// </summary>
        private void populateParameterTable()
        {
            parameterListView.Items.Clear();
            DataTable t;

            try
            {
                t = MySession.GetParameterTable();
            }
            catch (Exception)
            {
                return;
            }

            for (int i = 0; i < t.Rows.Count; i++)
            {
                ListViewItem item = parameterListView.Items.Add("");

                object[] temp = t.Rows[i].ItemArray;
                // Column 0 becomes the item text and columns 1 to 4 become subitems. A database
                // null is shown as Options.NullString instead of an empty string.
                for (int j = 0; j < 5; j++)
                {
                    if (j == 0) // Name subItem
                        item.Text = temp[j].ToString();
                    else
                        if (temp[j] == DBNull.Value) // NULL temp subItem
                            item.SubItems.Add(Options.NullString);
                    else
                        item.SubItems.Add(temp[j].ToString());
                }
            }

        }

        private void removeBtn_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Are you sure you would like to delete " + "selected parameters?", "Confirm Delete", MessageBoxButtons.YesNo);

            if (result == DialogResult.Yes)
            {
                // Deletes from the last selected index to the first. With rows 1 and 3 selected, 3
                // goes first, so index 1 still names the same parameter when it is deleted.
                for (int i = parameterListView.SelectedIndices.Count - 1; i >= 0; i--)
                {
                    MySession.DeleteParameter(parameterListView.SelectedIndices[i]);
                }
            }

            // Runs even when the user answers No, so the list is refreshed either way.
            populateParameterTable();
        }

        private void disconnectBtn_Click(object sender, EventArgs e)
        {
            disconnect();
        }

        /// <summary>
        /// Returns true only when the session was actually closed. The form-closing and reconnect
        /// handlers treat false as a reason to stop.
        /// </summary>
        private bool disconnect()
        {
            DialogResult result = MessageBox.Show("Are you sure you would like to end current session?", "Confirm Disconnect", MessageBoxButtons.YesNo);

            if (result == DialogResult.Yes)
            {
                if (InTransaction)
                {
                    // Yes commits, No rolls back and Cancel abandons the disconnect. The commit
                    // and rollback handlers are called directly with null arguments, and neither
                    // one reads them.
                    DialogResult result2 = MessageBox.Show("Would you like to commit changes to current transaction?", "Commit Transaction", MessageBoxButtons.YesNoCancel);
                    if (result2 == DialogResult.Yes)
                        commitBtn_Click(null, null);
                    else if (result2 == DialogResult.No)
                        rollBackBtn_Click(null, null);
                    else
                        return false;
                    // A commit or rollback that failed keeps the session and its transaction.
                    if (InTransaction)
                        return false;
                }


                // With the session going away, every control that needs a connection is disabled
                // and the connect controls are enabled again.
                disconnectBtn.Enabled = false;
                disconnectMenuItem.Enabled = false;
                beginTransactionBtn.Enabled = false;
                beginTransactionMenuItem.Enabled = false;
                connectBtn.Enabled = true;
                connectMenuItem.Enabled = true;
                executeReaderMenuItem.Enabled = false;
                executeNonQueryMenuItem.Enabled = false;
                executeCreateProcedureMenuItem.Enabled = false;

                executeBtn.Enabled = false;

                executeComboBox.Enabled = false;
                
                
                
                
                commandTOBox.Enabled = false;
                commandTypeComboBox.Enabled = false;
                commandTypeMenuItem.Enabled = false;
                
                MySession.Close();


                statusLabel.Text = "Status: Not Connected";
                statusLabel.Image = imageList1.Images["Disconnect"];
                statusLabel.ImageTransparentColor = System.Drawing.Color.White;


                // The parameters and values belonged to the closed session, so their lists and the
                // records-affected label are cleared.
                parameterListView.Items.Clear();
                valueListView.Items.Clear();
                raLabel.Text = string.Empty;
                return true;
            }
            return false;
        }

        private void tabPage1_Enter(object sender, EventArgs e)
        {
            try
            {
                // Refreshes the values each time the tab is entered. Errors are ignored, so the
                // tab still opens.
                populateValuesTable();
            }
            catch (Exception)
            {
            }
        }

        private void mainForm_Load(object sender, EventArgs e)
        {
            // Calls the menu handlers once so the split panels match the menu items' starting
            // checked state.
            valuesTableToolStripMenuItem_Click(null, null);
            executionHistoryToolStripMenuItem_Click(null, null);
        }

        private void editValueBtn_Click(object sender, EventArgs e)
        {
            int i;

            try
            {
                // SelectedIndices[0] throws when no row is selected, which leads to the "No value
                // selected." message.
                mainTabControl.SelectedIndex = 0;
                i = valueListView.SelectedIndices[0];

            }
            catch (Exception)
            {
                MessageBox.Show("No value selected.");
                return;
            }

            try
            {
                ValIndex = i;

                // Only output rows carry a tag. For any other row Tag is null, the ToString call
                // throws, and the empty catch lets the edit go on.
                if (valueListView.Items[ValIndex].Tag.ToString() == "O")
                {
                    MessageBox.Show("Cannot edit value of output parameter");
                    return;
                }


            }
            catch (Exception)
            {
            }



            // Highlights the row being edited; finishEdit turns row ValIndex white again.
            valueListView.Items[ValIndex].BackColor = System.Drawing.Color.Aqua;

            valueTextBox.Enabled = true;
            valueTypeComboBox.Enabled = true;

            parameterLabel.Text = valueListView.SelectedItems[0].SubItems[0].Text;
            valueTextBox.Text = valueListView.SelectedItems[0].SubItems[1].Text;
            saveValueBtn.Enabled = true;
            cancelValueBtn.Enabled = true;
            editValueBtn.Enabled = false;
            saveValueMenuItem.Enabled = true;
            cancelValueMenuItem.Enabled = true;
            editValueMenuItem.Enabled = false;

            

            // Index 1 is the fallback type. The loop then picks the entry of TypeCodes whose name
            // matches the row's DbType column, for example "String" matching TypeCode.String. If
            // several match, the last one wins.
            valueTypeComboBox.SelectedIndex = 1;

            for (int j = 0; j < TypeCodes.Length; j++)
            {
                if (valueListView.SelectedItems[0].SubItems[2].Text == TypeCodes[j].ToString())
                    valueTypeComboBox.SelectedIndex = j;
            }


            // Clear the value text of a Blob or Clob parameter that holds a file stream
            if (MySession.isTeradata)
            {
                // Large-object parameters switch to index 0, which saveValueBtn_Click treats as a
                // file path. When the value is already an open file stream, the box is emptied so
                // the stream object's text is not offered as a path.
                TdParameter temp = (TdParameter)MySession.Parameter(ValIndex);
                TdType tempType = temp.TdType;
                if (tempType == TdType.Clob || tempType == TdType.Blob)
                {
                    valueTypeComboBox.SelectedIndex = 0;
                    if (temp.Value is FileStream)
                        valueTextBox.Text = string.Empty;
                }
            }

            // Clears the selection so the highlight colour shows, and moves focus to the value box
            // for typing.
            valueListView.SelectedItems.Clear();
            valueTextBox.Focus();
        }

        private void saveValueBtn_Click(object sender, EventArgs e)
        {
            

            try
            {
                object tempValue;

                // The entry chosen in valueTypeComboBox decides the conversion. The DBNull and
                // Byte type codes are checked before the index-based cases. A byte is read as hex,
                // so "FF" gives 255.
                if (TypeCodes[valueTypeComboBox.SelectedIndex] == TypeCode.DBNull)
                {
                    tempValue = DBNull.Value;
                }
                else if (TypeCodes[valueTypeComboBox.SelectedIndex] == TypeCode.Byte)
                    tempValue = Convert.ToByte(valueTextBox.Text, 16);
                else if (valueTypeComboBox.SelectedIndex == 3)
                {
                    tempValue = parseByteString(valueTextBox.Text);
                    if (tempValue == null)
                    {
                        MessageBox.Show("Invalid byte array format");
                        return;
                    }
                }
                else if (valueTypeComboBox.SelectedIndex == 0)
                {
                    // Index 0 treats the text as a file path. This needs a Teradata session and an
                    // existing file.
                    if (File.Exists(valueTextBox.Text) && MySession.isTeradata)
                    {
                        TdType t = ((TdParameter)MySession.Parameter(ValIndex)).TdType;
                        if (t == TdType.Blob)
                        {
                            try
                            {
                                // A Blob value is given as a read-only FileStream kept in
                                // BlobFileStream. Opening the file is the only step before the
                                // value is assigned.
                                BlobFileStream = new FileStream(valueTextBox.Text, FileMode.Open, FileAccess.Read);
                                tempValue = BlobFileStream;
                            }
                            catch (Exception x)
                            {
                                MessageBox.Show(x.Message + "\n\n" + x.StackTrace);
                                return;
                            }
                        }
                        else if (t == TdType.Clob)
                        {
                            try
                            {
                                // A Clob value is read through a StreamReader, using the code page
                                // picked in EncodingForm. The dialog starts with the last code
                                // page used, and the choice is saved for next time. Cancelling the
                                // dialog abandons the save.
                                EncodingForm ef = new EncodingForm(ClobEncodingCodePage);
                                if (ef.ShowDialog() == DialogResult.OK)
                                {
                                    ClobEncodingCodePage = ef.CodePage;
                                    ClobStreamReader = new StreamReader(valueTextBox.Text, Encoding.GetEncoding(ClobEncodingCodePage));
                                    tempValue = ClobStreamReader;
                                }
                                else
                                    return;

                            }
                            catch (Exception x)
                            {
                                MessageBox.Show(x.Message + "\n\n" + x.StackTrace);
                                return;
                            }

                        }
                        else
                        {
                            MessageBox.Show("Not a TdBlob or TdClob");
                            // These early returns skip finishEdit, so the form stays in edit mode
                            // and the user can correct the input and save again.
                            return;
                        }

                    }
                    else
                    {
                        MessageBox.Show("Error opening file");
                        return;
                    }


                }
                else
                    tempValue = Convert.ChangeType(valueTextBox.Text, TypeCodes[valueTypeComboBox.SelectedIndex]);


                // Only reached after a successful conversion. A failure is shown in a message box
                // and the edit still ends through finishEdit, leaving the stored value as it was.
                MySession.ChangeParameterValue(tempValue, ValIndex);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message + "\n\n" + x.StackTrace);
            }


            finishEdit();

        }

        // Input must be pairs of hex digits followed by blank
        private byte[] parseByteString(string byteString)
        {
            // n pairs joined by single separators take 3n - 1 characters, so the length mod 3 must
            // be 2. An empty string gives 0 and is rejected.
            if (byteString.Length % 3 != 2)
            {
                return null;
            }

            byte[] byteArray;

            try
            {
                // For example, "0A 1B FF" has 8 characters, which gives 8 / 3 + 1 = 3 bytes, read
                // at offsets 0, 3 and 6. The separator characters themselves are never checked.
                int length = byteString.Length / 3 + 1;
                byteArray = new byte[length];

                string temp;

                for (int i = 0; i < length; i++)
                {
                    temp = byteString.Substring(i * 3, 2);
                    // A pair that is not valid hex throws. The error is shown here, and the method
                    // returns null so the caller stops too.
                    byteArray[i] = Convert.ToByte(temp, 16);
                }

            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message + "\n\n" + x.StackTrace);
                return null;
            }

            return byteArray;
        }

        private void cancelValueBtn_Click(object sender, EventArgs e)
        {

            // Ends the edit without saving; the value is left unchanged.
            finishEdit();
        }

        private void finishEdit()
        {
            // Repopulating first shows the value as now stored, and also rebuilds the rows before
            // row ValIndex is set white below.
            this.populateValuesTable();
            this.valueTextBox.Enabled = false;
            this.valueTypeComboBox.Enabled = false;
            this.saveValueBtn.Enabled = false;
            this.cancelValueBtn.Enabled = false;
            this.editValueBtn.Enabled = true;

            this.saveValueMenuItem.Enabled = false;
            this.cancelValueMenuItem.Enabled = false;
            this.editValueMenuItem.Enabled = true;
            this.browseBtn.Enabled = false;
            

            this.parameterLabel.Text = "";
            this.valueTextBox.Text = "";
            // An index of -1 clears the type selection, so the next edit starts with no type
            // chosen.
            this.valueTypeComboBox.SelectedIndex = -1;

            valueListView.Items[ValIndex].BackColor = System.Drawing.Color.White;
        }

        private void newParBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception in this block, including one from a null session, is reported as
                // "Not connected".
                if (MySession.connected)
                {
                    mainTabControl.SelectedIndex = 1;
                    MyParameter = MySession.CreateParameter();
                    // The new parameter is registered in Objects and logged as a code line, so the
                    // execution log shows how it was created.
                    Objects.Add(MyParameter, "Parameter", QAObjectType.Parameter);
                    AddExecutionLine("Parameter = Command.CreateParameter()", false);

                    dbTypeComboBox.Enabled = true;
                    dbTypeComboBox.Focus();

                    if (MySession.isTeradata)
                    {
                        // The Teradata type box is enabled only for a Teradata session; the other
                        // editors are always enabled.
                        tdTypeComboBox.Enabled = true;
                    }

                    sizeTextBox.Enabled = true;
                    nameTextBox.Enabled = true;
                    dirComboBox.Enabled = true;
                    populateParameterOptions(MyParameter);
                    doneParBtn.Enabled = true;
                    newParBtn.Enabled = false;
                    editParBtn.Enabled = false;
                    doneParMenuItem.Enabled = true;
                    newParMenuItem.Enabled = false;
                    editParMenuItem.Enabled = false;
                    // The Done button and menu item now run newPar. finishPar detaches it again,
                    // so the next new or edit action starts with no handler left over from this
                    // one.
                    doneParBtn.Click += new System.EventHandler(newPar);
                    doneParMenuItem.Click += new System.EventHandler(newPar);

                }

            }
            catch (Exception)
            {
                MessageBox.Show("Not connected");
            }
        }




        private void editParBtn_Click(object sender, EventArgs e)
        {
            try
            {
                mainTabControl.SelectedIndex = 1;
                // Throws when nothing is selected, which gives the "No parameter selected."
                // message and returns before any controls are enabled.
                ParIndex = parameterListView.SelectedIndices[0];
                MyParameter = MySession.Parameter(ParIndex);
                AddExecutionLine("Parameter = CommandWithParameters.Parameters[" + ParIndex.ToString() + "];", false);
            }
            catch (Exception)
            {
                MessageBox.Show("No parameter selected.");
                return;
            }



            populateParameterOptions(MyParameter);

            tdTypeComboBox.Enabled = true;
            
            sizeTextBox.Enabled = true;
            nameTextBox.Enabled = true;
            dirComboBox.Enabled = true;
            dbTypeComboBox.Enabled = true;
            dbTypeComboBox.Focus();

            // Highlights the edited row, then clears the selection so the colour shows; finishPar
            // turns row ParIndex white again.
            parameterListView.SelectedItems[0].BackColor = System.Drawing.Color.Aqua;
            parameterListView.SelectedIndices.Clear();

            doneParBtn.Enabled = true;
            newParBtn.Enabled = false;
            editParBtn.Enabled = false;
            doneParMenuItem.Enabled = true;
            newParMenuItem.Enabled = false;
            editParMenuItem.Enabled = false;
            // Attaches editPar as the Done action, which finishPar later detaches.
            doneParBtn.Click += new System.EventHandler(editPar);
            doneParMenuItem.Click += new System.EventHandler(editPar);
        }

        private void newPar(object sender, EventArgs e)
        {


            try
            {
                // The name and size lines are only written to the execution log. The parameter is
                // added to the session afterwards.
                AddExecutionLine("Parameter.Name = \"" + nameTextBox.Text + "\";", true);
                AddExecutionLine("Parameter.Size = " + sizeTextBox.Text + ";", true);
                MySession.AddParameter(MyParameter);

                this.populateParameterTable();
                // If anything above throws, finishPar is skipped and the form stays in edit mode.
                finishPar();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message + "\n\n" + x.StackTrace);
            }
        }

        private void editPar(object sender, EventArgs e)
        {
            try
            {
                // The parameter is already in the session, so editing only logs the lines and
                // refreshes the list.
                AddExecutionLine("Parameter.Name = \"" + nameTextBox.Text + "\";", true);
                AddExecutionLine("Parameter.Size = " + sizeTextBox.Text + ";", true);
                this.populateParameterTable();
                finishPar();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message + "\n\n" + x.StackTrace);
            }
        }

        private void finishPar()
        {
            this.doneParBtn.Enabled = false;
            this.newParBtn.Enabled = true;
            this.editParBtn.Enabled = true;
            this.doneParMenuItem.Enabled = false;
            this.newParMenuItem.Enabled = true;
            this.editParMenuItem.Enabled = true;


            this.dbTypeComboBox.Enabled = false;
            this.tdTypeComboBox.Enabled = false;
            this.sizeTextBox.Enabled = false;
            this.nameTextBox.Enabled = false;
            this.dirComboBox.Enabled = false;

            this.doneParBtn.Enabled = false;
            this.browseBtn.Enabled = false;

            try
            {
                // ParIndex may not point to a row, for example after a new-parameter edit or a
                // deletion. Errors are ignored so the reset still completes.
                parameterListView.Items[ParIndex].BackColor = System.Drawing.Color.White;
            }
            catch (Exception)
            {
            }

            parameterListView.SelectedIndices.Clear();

            // Removing a new delegate instance works because delegates compare equal by target and
            // method. Removing one that is not attached does nothing, so both handlers are
            // detached without knowing which one was added.
            doneParBtn.Click -= new System.EventHandler(newPar);
            doneParBtn.Click -= new System.EventHandler(editPar);
            doneParMenuItem.Click -= new System.EventHandler(newPar);
            doneParMenuItem.Click -= new System.EventHandler(editPar);

        }

        private void cancelParBtn_Click(object sender, EventArgs e)
        {
            // After a new-parameter edit, the parameter created by newParBtn_Click is never passed
            // to AddParameter.
            finishPar();
        }

        private void AddErrorsToHistory(Exception ex)
        {
            
            // Error nodes are added under CommandNode, so addCommandToHistory must already have
            // created the node for the failed command.
            TreeNode tn = null;

            if (ex is TdException)
            {
                // A Teradata exception gives one node per error, showing its source, number,
                // message and whether the transaction was rolled back. The tooltip adds the stack
                // trace.
                foreach (TdError er in ((TdException)ex).Errors)
                {
                    string tempString = "[" + er.Source + "] [" + er.Number + "] " + er.Message + " [RB:" + er.TxRolledBack + "]";
                    tn = CommandNode.Nodes.Add(tempString);
                    tn.ImageIndex = 10;
                    tn.SelectedImageIndex = 10;
                    tn.ToolTipText = tempString + "\n\n" + ex.StackTrace;
                }

            }
            else
            {
                tn = CommandNode.Nodes.Add(ex.Message);
                tn.ImageIndex = 10;
                tn.SelectedImageIndex = 10;
                tn.ToolTipText = ex.Message + "\n\n" + ex.StackTrace;
            }

            CommandNode.Expand();
        }

        private void execNonQuery()
        {

            // The count goes up before anything runs, so both the history entry and a failed run
            // use the new number. UpdateResults prunes unsaved results, because a non-query
            // produces none.
            CommandCount++;
            UpdateResults();

            try
            {
                int numParameters;
                int[] outputParams;

                try
                {
                    // Checked rows in the value list are passed as output parameter indices. For
                    // example, rows 0 and 2 checked give {0, 2}.
                    numParameters = valueListView.CheckedIndices.Count;

                    outputParams = new int[numParameters];

                    int i = 0;
                    foreach (int item in valueListView.CheckedIndices)
                    {
                        outputParams[i] = item;
                        i++;
                    }

                    int recordsAffected;

                    Cursor.Current = Cursors.WaitCursor;
                    recordsAffected = MySession.ExecNonQuery(SQLBox.Text, outputParams);
                    addCommandToHistory(SQLBox.Text, recordsAffected.ToString());
                    raLabel.Text = "Records Affected: " + recordsAffected.ToString();

                    // Refreshes the value list after the run so any output values show.
                    populateValuesTable();

                }
                catch (Exception x)
                {
                    // A failed command is still logged, with "0" records affected, and its errors
                    // are then attached as child nodes.
                    addCommandToHistory(SQLBox.Text, "0");
                    AddErrorsToHistory(x);
                    MessageBox.Show(x.Message + "\n\n" + x.StackTrace);
                    return;
                }
            }
            finally
            {
                // Runs even after the return in the catch, so the wait cursor is always restored.
                Cursor.Current = Cursors.Arrow;
            }

        }

        private void execCreateProcedure()
        {

            // Follows the same sequence as execNonQuery, without output parameters.
            CommandCount++;
            UpdateResults();

            try
            {
                int recordsAffected;

                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    recordsAffected = MySession.ExecCreateProcedure(SQLBox.Text);
                    addCommandToHistory(SQLBox.Text, recordsAffected.ToString());
                    raLabel.Text = "Records Affected: " + recordsAffected.ToString();

                    populateValuesTable();

                }
                catch (Exception x)
                {
                    addCommandToHistory(SQLBox.Text, "0");
                    AddErrorsToHistory(x);
                    MessageBox.Show(x.Message + "\n\n" + x.StackTrace);
                    return;
                }
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        private void addCommandToHistory(string commandString, string recordsAffected)
        {
            if (CommandNode != null)
            {
                // Collapses the previous command node so only the newest entry's errors stay open.
                CommandNode.Collapse();
            }

            if (InTransaction)
            {
                // New entries go in at index 0, so the newest is at the top. During a transaction
                // they go under the transaction node, otherwise under the connection node.
                CommandNode = TransactionNode.Nodes.Insert(0, CommandCount + ": " + commandString + " [RA: " + recordsAffected + "]");

                TransactionNode.Expand();
            }
            else
            {
                // A red transaction node was rolled back, so it is collapsed when later commands
                // are logged outside it.
                if (TransactionNode != null && TransactionNode.BackColor == System.Drawing.Color.Red)
                {
                    TransactionNode.Collapse();
                }

                CommandNode = ConnectionNode.Nodes.Insert(0, CommandCount + ": " + commandString + " [RA: " + recordsAffected + "]");
                ConnectionNode.Expand();
            }



            // The "C" prefix marks a command node. The context menu, double-click and append
            // handlers test for it and strip it to get the SQL back.
            CommandNode.Tag = "C" + commandString;

            CommandNode.ImageIndex = 0;
            CommandNode.SelectedImageIndex = 0;
        }

        private void beginTransactionBtn_Click(object sender, EventArgs e)
        {
            if (!InTransaction)
            {
                try
                {
                    // InTransaction is set only after the session creates the transaction. A
                    // failure leaves the state and buttons unchanged.
                    MySession.CreateTransaction();

                    TransactionNode = ConnectionNode.Nodes.Insert(0, "Transaction");
                    TransactionNode.ImageIndex = 4;
                    TransactionNode.SelectedImageIndex = 4;

                    InTransaction = true;

                    TransactionNode.BackColor = System.Drawing.Color.Aqua;
                    ConnectionNode.Expand();

                    commitBtn.Enabled = true;
                    commitMenuItem.Enabled = true;
                    rollBackBtn.Enabled = true;
                    rollbackMenuItem.Enabled = true;
                    beginTransactionBtn.Enabled = false;
                    beginTransactionMenuItem.Enabled = false;
                    
                }
                catch (Exception x)
                {
                    MessageBox.Show(x.Message + "\n\n" + x.StackTrace);
                }
            }
            else
            {
                MessageBox.Show("Transaction already in progress.");
            }

        }

        private void commitBtn_Click(object sender, EventArgs e)
        {
            if (InTransaction)
            {
                try
                {
                    MySession.CommitTransaction();

                    // Cleared only after the commit succeeds. disconnect relies on a failed commit
                    // leaving InTransaction true.
                    InTransaction = false;
                    TransactionNode.Text = TransactionNode.Text + " - Committed";
                    // Green marks committed and red marks rolled back. removeRBTransactions and
                    // addCommandToHistory detect rolled-back transactions by the red colour.
                    TransactionNode.BackColor = System.Drawing.Color.Green;
                    TransactionNode.ForeColor = System.Drawing.Color.White;

                    commitBtn.Enabled = false;
                    commitMenuItem.Enabled = false;
                    rollBackBtn.Enabled = false;
                    rollbackMenuItem.Enabled = false;
                    beginTransactionBtn.Enabled = true;
                    beginTransactionMenuItem.Enabled = true;

                }
                catch (Exception x)
                {
                    MessageBox.Show(x.Message + "\n\n" + x.StackTrace);
                }
            }
            else
            {
                MessageBox.Show("No transaction in progress.");
            }
        }

        private void rollBackBtn_Click(object sender, EventArgs e)
        {
            if (InTransaction)
            {
                try
                {
                    MySession.RollBackTransaction();
              
                    // Cleared only after the rollback succeeds, for the same reason as the commit.
                    InTransaction = false;
                    TransactionNode.Text = TransactionNode.Text + " - Rolled Back";
                    TransactionNode.BackColor = System.Drawing.Color.Red;
                    TransactionNode.ForeColor = System.Drawing.Color.White;

                    commitBtn.Enabled = false;
                    commitMenuItem.Enabled = false;
                    rollBackBtn.Enabled = false;
                    rollbackMenuItem.Enabled = false;
                    beginTransactionBtn.Enabled = true;
                    beginTransactionMenuItem.Enabled = true;

                }
                catch (Exception x)
                {
                    MessageBox.Show(x.Message + "\n\n" + x.StackTrace);
                }
            }
            else
            {
                MessageBox.Show("No transaction in progress.");
            }
        }

        private void AppendToSQLCommand(string s, bool clear)
        {
            if (clear)
            {
                SQLBox.Text = s;
                return;
            }

            // The text is appended with no separator between it and the existing SQL.
            SQLBox.Text = SQLBox.Text + s;

        }

        private void collapseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            historyTreeView.CollapseAll();
        }

        private void expandAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            historyTreeView.ExpandAll();
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TreeNode node = historyTreeView.SelectedNode;

            // Both items start disabled. A missing node, a missing tag or an empty tag throws, and
            // the empty catch leaves them disabled.
            appendSQLcommandToolStripMenuItem.Enabled = false;
            reconnectToolStripMenuItem.Enabled = false;

            try
            {
                if (node.Tag.ToString()[0] == 'C')
                {
                    appendSQLcommandToolStripMenuItem.Enabled = true;
                }

                // An "S" tag marks a session node that can be reconnected.
                if (node.Tag.ToString()[0] == 'S')
                {
                    reconnectToolStripMenuItem.Enabled = true;
                }
            }
            catch (Exception)
            {
            }

        }

        private void removeRBTransactionsBtn_Click(object sender, EventArgs e)
        {
            // Starts from the first root node of the history tree.
            removeRBTransactions(historyTreeView.Nodes[0]);
        }

        private void removeRBTransactions(TreeNode t)
        {
            // A red node is removed with all its children, and the loop does not go into it.
            if (t.BackColor == System.Drawing.Color.Red)
            {
                t.Remove();
                return;
            }

            // Goes backwards because Remove shifts later siblings down.
            for (int i = t.Nodes.Count - 1; i >= 0; i--)
            {
                removeRBTransactions(t.Nodes[i]);
            }

        }

        private void changeCommandTO_Click(object sender, EventArgs e)
        {
            try
            {
                // Text that is not a whole number throws, and the button stays enabled for another
                // try. On success it is disabled until commandTOBox_TextChanged enables it again.
                MySession.SetCommandTimeout(Convert.ToInt32(commandTOBox.Text));
                changeCommandTO.Enabled = false;
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message + "\n\n" + x.StackTrace);
            }
        }

        private void LoadDataGridView(DataGridView dataGridView, DataTable t)
        {
            // Clearing the columns and the data source first stops columns from the previous table
            // carrying over. The grid then creates columns from the new table and sizes them to
            // fit.
            dataGridView.Columns.Clear();
            dataGridView.DataSource = null;
            dataGridView.DataSource = t;
            dataGridView.AutoResizeColumns();

        }

        private void appendSQLcommandToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeNode node = historyTreeView.SelectedNode;

            try
            {
                if (node.Tag.ToString()[0] == 'C')
                {
                    // Appends the command text that follows the "C" marker to the current SQL.
                    AppendToSQLCommand(node.Tag.ToString().Substring(1), false);
                }
            }
            catch (Exception)
            {
            }
        }

        private void resultsList_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            int i = e.Item.Index;
            try
            {
                QAResult q = Results.Item(i);
                // ItemCheck has already stored the new state in Save. This forces the box to agree
                // with Save, and errors for rows without a result are ignored.
                e.Item.Checked = q.Save;

            }
            catch (Exception)
            {
            }
        }

        private void resultsList_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            try
            {
                // Throws when the selection becomes empty. The exception is ignored and the grid
                // keeps the last result shown.
                QAResult q = Results.Item(resultsList.SelectedIndices[0]);

                resultGroupBox.Text = q.Name;
                LoadDataGridView(resultDataGridView, q.ResultTable);

                if (MySession.isTeradata)
                {
                    // The returned-record count is shown only for Teradata sessions; for others
                    // the label is cleared.
                    label11.Text = "Records Returned = " + q.RecordsReturned;
                }
                else
                {
                    label11.Text = "";
                }

            }
            catch (Exception)
            {
            }
        }

        private void resultsList_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Save decides whether UpdateResults keeps this result and its tab.
            Results.Item(e.Index).Save = e.NewValue == CheckState.Checked;
        }

        private void commandHistoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mainTabControl.SelectedIndex = 0;
            historySplitContainer.Panel1Collapsed = !commandHistoryToolStripMenuItem.Checked;
        }

        private void mainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Closing is cancelled when disconnect returns false: the user declined, cancelled
                // the transaction prompt, or the commit or rollback failed. An exception lets the
                // form close.
                if (MySession.connected)
                    if (!disconnect())
                        e.Cancel = true;
            }
            catch (Exception) 
            {
            }
        }

        private void commandTOBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (MySession.connected)
                {
                    // Typing a timeout enables the apply button only while connected.
                    changeCommandTO.Enabled = true;
                }
            }
            catch (Exception)
            {
            }
        }

        private void commandTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (commandTypeComboBox.SelectedIndex)
            {
                // Index 0 is Text, 1 is StoredProcedure and 2 is TableDirect. Any other index,
                // such as -1, leaves the command type unchanged.
                case 0:
                    MySession.SetCommandType(CommandType.Text);
                    break;
                case 1:
                    MySession.SetCommandType(CommandType.StoredProcedure);
                    break;
                case 2:
                    MySession.SetCommandType(CommandType.TableDirect);
                    break;
            }
        }

        private void valueListView_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking starts an edit only when one is not already open, which is what the
            // button's enabled state shows.
            if (editValueBtn.Enabled)
                editValueBtn_Click(sender, e);
        }

        private void parameterListView_DoubleClick(object sender, EventArgs e)
        {
            if (editParBtn.Enabled)
                editParBtn_Click(sender, e);
        }

        private void historyTreeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            TreeNode node = e.Node;

            try
            {
                if (node.Tag.ToString()[0] == 'C')
                {
                    // Unlike the append menu item, a double-click replaces the SQL text with the
                    // command.
                    AppendToSQLCommand(node.Tag.ToString().Substring(1), true);
                }
            }
            catch (Exception)
            {
            }
        }

        private int StringLengthIgnoreRightPadding(string s)
        {
            // Returns the position after the last non-space character. For "ab  " that is 2, and
            // for an empty or all-space string it is 0. Only the space character counts as
            // padding.
            for (int i = s.Length - 1; i >= 0; i--)
            {
                if (s[i] != ' ')
                    return i + 1;
            }

            return 0;

        }

        private string RemoveRightPadding(string s)
        {
            return s.Substring(0, StringLengthIgnoreRightPadding(s));
        }

        private void reconnectSessionMenuItem_Click(object sender, EventArgs e)
        {
            TreeNode node = historyTreeView.SelectedNode;

            try
            {
                // A session tag is "S", then a two-digit provider index, then the connection
                // string. For example, "S03..." selects row 3 of the provider factory table.
                if (node.Tag.ToString()[0] == 'S')
                {
                    if (MySession.connected)
                    {
                        // Reconnects only if the current session was actually closed, so a
                        // cancelled disconnect leaves it as it is.
                        if (disconnect())
                        {
                            DbProviderIndex = Convert.ToInt32(node.Tag.ToString().Substring(1,2));
                            // Column 2 of the provider factory table is the invariant name, which
                            // connect uses together with the stored connection string.
                            DbInvariantName = DbProviderFactories.GetFactoryClasses().Rows[DbProviderIndex][2].ToString();
                            ConnectionString = node.Tag.ToString().Substring(3);
                            connect();
                        }
                    }
                    else
                    {
                            DbProviderIndex = Convert.ToInt32(node.Tag.ToString().Substring(1,2));
                            DbInvariantName = DbProviderFactories.GetFactoryClasses().Rows[DbProviderIndex][2].ToString();
                            ConnectionString = node.Tag.ToString().Substring(3);
                            connect();
                    }
                    
                    
                }
            }
            catch (Exception)
            {
            }

        }

        private void textToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Setting the index raises SelectedIndexChanged, which passes the command type on to
            // the session.
            commandTypeComboBox.SelectedIndex = 0;
        }

        private void storedProcedureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            commandTypeComboBox.SelectedIndex = 1;
        }

        private void resultsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mainTabControl.SelectedIndex = 0;
            resultsSplitContainer.Panel2Collapsed = !resultsToolStripMenuItem.Checked;
        }

        private void valuesTableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mainTabControl.SelectedIndex = 0;
            mainSplitContainer.Panel2Collapsed = !valuesTableToolStripMenuItem.Checked;
        }

        private void valueTableContextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Copy is available only when exactly one row is selected.
            copyValueToolStripMenuItem.Enabled = (valueListView.SelectedIndices.Count == 1);
        }

        private void copyValueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Subitem 1 is the value column. Clipboard.SetText throws on an empty string, and
                // the catch ignores that.
                Clipboard.SetText(valueListView.SelectedItems[0].SubItems[1].Text);
            }
            catch (Exception)
            {
            }
        }

        private void goToNextTabToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Goes to the next tab and wraps from the last tab back to the first.
            if (mainTabControl.SelectedIndex < mainTabControl.TabPages.Count - 1)
                mainTabControl.SelectedIndex++;
            else
                mainTabControl.SelectedIndex = 0;
        }
    }
}
