using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;


namespace QueryAll
{
	public partial class MainForm : Form
	{
		#region Utility Helper Functions

	/// <summary>
	/// Returns the position of dt in DbTypes. An absent type also returns 0, so it cannot be told
	/// apart from the first entry.
	/// </summary>
	private int GetDbTypeIndex(DbType dt)
	{
		int i = 0;
		foreach (DbType t in DbTypes)
		{
			if (dt == t)
				return i;
			i++;
		}

		return (0);
	}

	/// <summary>
	/// Returns the position of tdt in TdTypes, or 0 when absent, the same as the first entry.
	/// </summary>
	private int GetTdTypeIndex(Teradata.Client.Provider.TdType tdt)
	{
		int i = 0;
		foreach (Teradata.Client.Provider.TdType t in TdTypes)
		{
			if (tdt == t)
				return i;
			i++;
		}

		return (0);
	}
		
		#endregion

		#region Menu functions and events

	private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
	{
		OptionsForm of = new OptionsForm(Options);
		of.ShowDialog();
		of.Dispose();
		// Fonts are applied after the dialog closes, to every open form.
		foreach (Form f in Application.OpenForms)
		{
			UpdateGeneralFonts(f);
		}
		UpdateResultFonts();
	}

	private void saveResultToolStripMenuItem_Click(object sender, EventArgs e)
	{
		SaveFileDialog sfd = new SaveFileDialog();
		sfd.Title = "Save Result to file";
		sfd.Filter = "XML files (*.xml)|*.xml";
		QAResult res;
		// Tabs below MainTabCount are the fixed tabs, and they use the result selected in
		// resultsList. Each later tab maps to Results by offset. For example, with MainTabCount 3,
		// tab 5 is result 2.
		if (mainTabControl.SelectedIndex < MainTabCount)		// Static Tabs
		{
			res = Results.Item(resultsList.SelectedIndices[0]);
		}
		else														// DynamicTab
		{
			res = Results.Item(mainTabControl.SelectedIndex - MainTabCount);
		}
		
		sfd.FileName = res.Name + ".xml";
		DialogResult dr = sfd.ShowDialog();
		if (dr == System.Windows.Forms.DialogResult.OK)
		{
			res.ResultTable.WriteXml(sfd.FileName, XmlWriteMode.WriteSchema);
		}
	}

	private void exitToolStripMenuItem_Click(object sender, EventArgs e)
	{
		Application.Exit();
	}

	private void saveHistoryToolStripMenuItem_Click(object sender, EventArgs e)
	{
		SaveFileDialog sfd = new SaveFileDialog();
		sfd.Title = "Save History to file";
		sfd.Filter = "Text files (*.txt)|*.txt";
		DialogResult dr = sfd.ShowDialog();
		if (dr == System.Windows.Forms.DialogResult.OK)
		{
			using (StreamWriter sw = new StreamWriter(sfd.FileName))
			{
				// The root node itself is not written. Its children start at level 0.
				foreach( TreeNode tn in historyTreeView.Nodes[0].Nodes)
				{
					writeHistoryToFile(tn, sw, 0);
				}
			}
		}
	}

	private void writeHistoryToFile(TreeNode t, StreamWriter f, int level)
	{
		if (t.Nodes.Count == 0)
		{
			// PadLeft to Length + level*2 indents two spaces per level. For example, "abc" at
			// level 2 pads to 7 characters, which gives four leading spaces.
			f.WriteLine(t.Text.PadLeft(t.Text.Length + (level * 2)));
			return;
		}

		f.WriteLine(t.Text.PadLeft(t.Text.Length + (level * 2)));
		foreach (TreeNode tn in t.Nodes)
		{
			writeHistoryToFile(tn, f, level +1);
		}
	}

	/// <summary>
	/// Import saved Results from an XML file
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void importSavedResultsToolStripMenuItem_Click(object sender, EventArgs e)
	{
		OpenFileDialog ofd = new OpenFileDialog();
		ofd.Title = "Import Saved Results...";
		ofd.Filter = "XML files (*.xml)|*.xml";
		ofd.Multiselect = true;
		DialogResult dr = ofd.ShowDialog();
		if (dr == System.Windows.Forms.DialogResult.OK)
		{
			foreach (string fn in ofd.FileNames)
			{
				DataTable dt = new DataTable();
				try 
				{
					// A file that fails to read is reported and skipped, and the remaining files
					// are still imported.
					dt.ReadXml(fn);
				} 
				catch (Exception) 
				{
					MessageBox.Show("Error importing " + fn);
					continue;
				}
				QAResult qaRes = new QAResult();
				qaRes.Name = dt.TableName;
				qaRes.ResultTable = dt;
				qaRes.Save = true;
				qaRes.IsNew = true;
				Results.Add(qaRes);
			}
			// The list is refreshed once, after all files are added.
			UpdateResults();
		}
	}

		#endregion

		#region ContextMenu Events

	private void resultsList_AfterLabelEdit(object sender, LabelEditEventArgs e)
	{
		// A null Label means the edit was cancelled, so the old name stays.
		if (e.Label == null)
			return;
		Results.Item(e.Item).Name = e.Label;
		// Keep TableName equal to Name. A file written by WriteXml and later imported takes its
		// Name from dt.TableName.
		Results.Item(e.Item).ResultTable.TableName = e.Label;
		// This assumes result e.Item has its tab at e.Item + MainTabCount.
		mainTabControl.TabPages[e.Item + MainTabCount].Text = e.Label;
		resultGroupBox.Text = e.Label;
	}

	private void resultsContextMenuStrip_Opening(object sender, CancelEventArgs e)
	{
		editNameToolStripMenuItem.Enabled = resultsList.SelectedIndices.Count > 0;

		saveResultContextMenuItem.Text = "&Save Result to File";
		// When no result is selected, indexing SelectedItems throws, and the item is disabled.
		try
		{
			saveResultContextMenuItem.Text = "&Save " +  resultsList.SelectedItems[0].Text + " to File";
			saveResultContextMenuItem.Enabled = true;
		}
		catch (Exception)
		{
			saveResultContextMenuItem.Enabled = false;
		}

		saveAllCheckedResultstoFileToolStripMenuItem.Enabled = resultsList.CheckedItems.Count > 0;
	}

	private void editNameToolStripMenuItem_Click(object sender, EventArgs e)
	{
		resultsList.SelectedItems[0].BeginEdit();
	}

	private void fileToolStripMenuItem_DropDownOpened(object sender, EventArgs e)
	{
		saveresultToolStripMenuItem.Text = "&Save Result";
		// SelectedItems[0] throws when nothing is selected. The catch turns that into a disabled
		// menu item.
		try
		{
			if (mainTabControl.SelectedIndex < MainTabCount)
			{
				saveresultToolStripMenuItem.Text = "&Save " +  resultsList.SelectedItems[0].Text;
			}
			else
			{
				saveresultToolStripMenuItem.Text = "&Save " + Results.Item(mainTabControl.SelectedIndex - MainTabCount).Name;
			}
			saveresultToolStripMenuItem.Enabled = true;
		}
		catch (Exception)
		{
			saveresultToolStripMenuItem.Enabled = false;
		}
		saveAllResultsToolStripMenuItem.Enabled = resultsList.CheckedItems.Count > 0;
	}

	private void saveAllResultsToolStripMenuItem_Click(object sender, EventArgs e)
	{
		folderBrowserDialog.SelectedPath = Options.WorkingDirectory;
		folderBrowserDialog.ShowNewFolderButton = true;
		folderBrowserDialog.Description = "Select the path to the folder where the files are to be saved.";
		DialogResult dr = folderBrowserDialog.ShowDialog();
		// WorkingDirectory is stored before the dialog result is checked, so it is kept even when
		// the dialog is cancelled.
		Options.WorkingDirectory = folderBrowserDialog.SelectedPath;
		if (dr == System.Windows.Forms.DialogResult.OK)
		{
			foreach (int i in resultsList.CheckedIndices)
			{
				QAResult res = Results.Item(i);
				// The file name comes from res.Name. Two checked results with the same name write
				// the same file, and the later one wins.
				string fileName = Options.WorkingDirectory + "\\" + res.Name + ".xml";
				res.ResultTable.WriteXml(fileName, XmlWriteMode.WriteSchema);
			}
		}
	}

	private void checkAllValuesToolStripMenuItem_Click(object sender, EventArgs e)
	{
		foreach (ListViewItem lvi in valueListView.Items)
		{
			lvi.Checked = true;
		}
	}

	private void uncheckAllValuesToolStripMenuItem_Click(object sender, EventArgs e)
	{
		foreach (ListViewItem lvi in valueListView.Items)
		{
			lvi.Checked = false;
		}
	}

	private void uncheckAllResultsToolStripMenuItem_Click(object sender, EventArgs e)
	{
		foreach (ListViewItem lvi in resultsList.Items)
		{
			lvi.Checked = false;
		}
	}

	private void checkAllResultsToolStripMenuItem_Click(object sender, EventArgs e)
	{
		foreach (ListViewItem lvi in resultsList.Items)
		{
			lvi.Checked = true;
		}
	}

	private void updateResultsToolStripMenuItem_Click(object sender, EventArgs e)
	{
		UpdateResults();
	}


		#endregion

		#region Parameter Value Events

	private void valueTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (valueTypeComboBox.SelectedIndex < 0)
			return;

		// BinaryFile
		if (valueTypeComboBox.SelectedIndex == 0)		
		{
			// The binary file option is accepted only for Teradata Blob and Clob parameters.
			if (MySession.isTeradata)
			{
				Teradata.Client.Provider.TdType tt = ((Teradata.Client.Provider.TdParameter)MySession.Parameter(ValIndex)).TdType;
				if (tt == Teradata.Client.Provider.TdType.Blob || tt == Teradata.Client.Provider.TdType.Clob)
				{
					browseBtn.Enabled = true;
				}
				else
				{
					MessageBox.Show("Option only available for TdBlob and TdClob Parameters.");
					// Setting the index raises this handler again with index 1, which runs the
					// else branch below.
					valueTypeComboBox.SelectedIndex = 1;
				}
			}
			else
			{
				MessageBox.Show("Option only available for TdBlob and TdClob Parameters.");
				valueTypeComboBox.SelectedIndex = 1;
			}
		}
		else
		{
			// TypeCodes is compared through ToString. A DBNull choice fixes the text to "DBNull"
			// and locks the box.
			if (TypeCodes[valueTypeComboBox.SelectedIndex].ToString() == TypeCode.DBNull.ToString())
			{
				valueTextBox.Text = "DBNull";
				valueTextBox.Enabled = false;
			}
			else
			{
				browseBtn.Enabled = false;
				valueTextBox.Enabled = true;
			}
		}
	}

		#endregion

		#region Save Menu

	private void savetoFileToolStripMenuItem_Click(object sender, EventArgs e)
	{
		saveResultToolStripMenuItem_Click(sender, e);
	}

	private void saveHistoryToolStripMenuItem1_Click(object sender, EventArgs e)
	{
		saveHistoryToolStripMenuItem_Click(sender, e);
	}
		#endregion

		#region Schema Events

	private void populateMetaDataCollectionListView()
	{
		try
		{
			if (MySession.connected)
			{
				metaDataCollectionListView.Items.Clear();
				DataTable dt = MySession.GetSchema(System.Data.Common.DbMetaDataCollectionNames.MetaDataCollections);
				AddExecutionLine("Connection.GetSchema(DbMetaDataCollectionNames.MetaDataCollections);", false);
				foreach (DataRow dr in dt.Rows)
				{
					metaDataCollectionListView.Items.Add(dr[0].ToString());
				}
			}
		}
		catch (Exception x)
		{
			MessageBox.Show(x.Message);
		}
	}

	private void getSchemaBtn_Click(object sender, EventArgs e)
	{
		if (!MySession.connected)
		{
			MessageBox.Show("Not connected");
			return;
		}
		try
		{
			if (MySession.connected)
			{
				Cursor.Current = Cursors.WaitCursor;
				string tbl = metaDataCollectionListView.SelectedItems[0].Text;
				doSchema(tbl, null);
			}
			else
			{
				MessageBox.Show("Not connected");
				return;
			}
		}
		catch (ArgumentOutOfRangeException)
		{
			MessageBox.Show("No Metadata Collection Selected.");
		}
		catch (Exception ex)
		{
			MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace);
		}
		finally
		{
			Cursor.Current = Cursors.Default;
		}
	}

	private void doSchema(string schema, string[] res)
	{
		DataTable dt = MySession.GetSchema(schema, res);
		string s;
		if (res != null)
		{
			// Mirror the call in the execution log, with null entries unquoted. For example,
			// Tables with {null, "dbo"} logs Connection.GetSchema("Tables", [null, "dbo"]);
			s = "Connection.GetSchema(\"" + schema + "\", [";
			// res[0] is read without a length check, so res must hold at least one entry.
			// getSchemaWithRestrictionsBtn_Click passes null instead of an empty array.
			if (res[0] == null)
			{
				s += "null";
			}
			else
			{
				s += "\"" + res[0] + "\"";
			}
			for (int i=1;i<res.Length;i++)
			{
				if (res[i] == null)
				{
					s += ", null";
				}
				else
				{
					s += ", \"" + res[i] + "\"";
				}
			}
			s += "]);";
		}
		else
		{
			s = "Connection.GetSchema(\"" + schema + "\");";
		}
		AddExecutionLine(s, false);
		LoadDataGridView(schemaDataGridView, dt);
		CurrentSchema = schema;
	}

	private void getSchemaWithRestrictionsBtn_Click(object sender, EventArgs e)
	{
		if (!MySession.connected)
		{
			MessageBox.Show("Not connected");
			return;
		}
		try
		{
			if (MySession.connected)
			{
				Cursor.Current = Cursors.WaitCursor;
				if (restrictionsListView.Items.Count == 0)
				{
						doSchema(metaDataCollectionListView.SelectedItems[0].Text, null);
				}
				else
				{
					string[] restrictions = new string[restrictionsListView.Items.Count];
					int i = 0;
					foreach (ListViewItem lvi in restrictionsListView.Items)
					{
						// An empty value becomes null, so that restriction position is left
						// unconstrained. Array order follows the list order, which follows the
						// RestrictionTable row order.
						if (String.Compare(lvi.Text, string.Empty) == 0)
						{
							restrictions[i] = null;
						}
						else
						{
							restrictions[i] = lvi.Text;
						}
						i++;
					}
					doSchema(metaDataCollectionListView.SelectedItems[0].Text, restrictions);
				}
			}
			else
			{
				MessageBox.Show("Not connected");
				return;
			}
		}
		catch (ArgumentOutOfRangeException)
		{
			MessageBox.Show("No Metadata Collection Selected.");
		}
		catch (Exception ex)
		{
			MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace);
		}
		finally
		{
			Cursor.Current = Cursors.Default;
		}
	}
	private void schemaListView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
	{
		try
		{
			// Clear also removes the columns, so they are added again. New values start empty, so
			// any restriction left unedited is sent as null.
			restrictionsListView.Clear();
			restrictionsListView.Columns.Add("RestrictionValue");
			restrictionsListView.Columns.Add("RestrictionName");
			foreach (DataRow dr in RestrictionTable.Rows)
			{
				// Column 0 of RestrictionTable is matched against the collection name, and column
				// 1 supplies the restriction name.
				if (String.Compare(dr[0].ToString(), e.Item.Text) == 0)
				{
					ListViewItem lvi = restrictionsListView.Items.Add(string.Empty);
					lvi.SubItems.Add(dr[1].ToString());
				}
			}
			metaDataCollectionNameLbl.Text = e.Item.Text;
		}
		catch (Exception ex)
		{
			MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace);
		}
	}

	private void restrictionsListView_DoubleClick(object sender, EventArgs e)
	{
	// Editing starts only when exactly one restriction is selected.
	if (restrictionsListView.SelectedIndices.Count == 1)
		restrictionsListView.SelectedItems[0].BeginEdit();
	}

		#endregion

		#region ParameterEvents

	private void dbTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
	{
		try
		{
			MyParameter.DbType = DbTypes[dbTypeComboBox.SelectedIndex];
			AddExecutionLine("Parameter.DbType = DbType." + dbTypeComboBox.Text + ";", true);
		}
		catch (Exception ex)
		{
			MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace);
		}
	}

	private void dirComboBox_SelectedIndexChanged(object sender, EventArgs e)
	{
		try
		{
			MyParameter.Direction = ParDirs[dirComboBox.SelectedIndex];
			AddExecutionLine("Parameter.Direction = ParameterDirection." + dirComboBox.Text + ";", true);
		}
		catch (Exception ex)
		{
			MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace);
		}
	}

	private void tdTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
	{
		try
		{
			((Teradata.Client.Provider.TdParameter)MyParameter).TdType = TdTypes[tdTypeComboBox.SelectedIndex];
			AddExecutionLine("Parameter.TdType = TdType." + tdTypeComboBox.Text + ";", true);
		}
		catch (Exception ex)
		{
			MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace);
		}
	}

	private void sizeTextBox_TextChanged(object sender, EventArgs e)
	{
		// An empty box is ignored so the field can be cleared while typing. Non-numeric text shows
		// an error on each change.
		if (sizeTextBox.Text == string.Empty)
			return;
		try
		{
			MyParameter.Size = Convert.ToInt32(sizeTextBox.Text);
		}
		catch (Exception ex)
		{
			MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace);
		}
	}

	private void nameTextBox_TextChanged(object sender, EventArgs e)
	{
		try
		{
			MyParameter.ParameterName = nameTextBox.Text;
		}
		catch (Exception ex)
		{
			MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace);
		}
	}

	private void browseBtn_Click(object sender, EventArgs e)
	{
		OpenFileDialog ofd = new OpenFileDialog();
		ofd.InitialDirectory = Options.WorkingDirectory;
		if (ofd.ShowDialog() == DialogResult.OK)
		{
			valueTextBox.Text = ofd.FileName;
		}
	}

	private void populateParameterOptions(DbParameter p)
	{
		// Detach the edit handlers before loading p into the controls. Otherwise each assignment
		// below would write back into MyParameter and log a "Parameter.…" execution line. The
		// handlers are reattached at the end of the method.
		dbTypeComboBox.SelectedIndexChanged -= new EventHandler(dbTypeComboBox_SelectedIndexChanged);
		tdTypeComboBox.SelectedIndexChanged -= new EventHandler(tdTypeComboBox_SelectedIndexChanged);
		dirComboBox.SelectedIndexChanged -= new EventHandler(dirComboBox_SelectedIndexChanged);
		sizeTextBox.TextChanged -= new EventHandler(sizeTextBox_TextChanged);
		nameTextBox.TextChanged -= new EventHandler(nameTextBox_TextChanged);

		dbTypeComboBox.SelectedIndex = GetDbTypeIndex(p.DbType);

		// The TdParameter cast is valid only on a Teradata session.
		if (MySession.isTeradata)
		{
			Teradata.Client.Provider.TdParameter tp = (Teradata.Client.Provider.TdParameter) p;
			Teradata.Client.Provider.TdType tt = tp.TdType;
			tdTypeComboBox.SelectedIndex = GetTdTypeIndex(tt);
		}

		// Directions are matched by name. There is no break, so the last match wins. If nothing
		// matches, the previous selection stays.
		for (int i = 0; i < ParDirs.Length; i++)
		{
			if (ParDirs[i].ToString() == p.Direction.ToString())
			{
				dirComboBox.SelectedIndex = i;
			}
		}

		sizeTextBox.Text = p.Size.ToString();
		nameTextBox.Text = p.ParameterName;

		dbTypeComboBox.SelectedIndexChanged += new EventHandler(dbTypeComboBox_SelectedIndexChanged);
		tdTypeComboBox.SelectedIndexChanged += new EventHandler(tdTypeComboBox_SelectedIndexChanged);
		dirComboBox.SelectedIndexChanged += new EventHandler(dirComboBox_SelectedIndexChanged);
		sizeTextBox.TextChanged += new EventHandler(sizeTextBox_TextChanged);
		nameTextBox.TextChanged += new EventHandler(nameTextBox_TextChanged);
	}

	private void viewResultSchemaToolStripMenuItem_Click(object sender, EventArgs e)
	{
		// Returns quietly when no result is selected.
		if (resultsList.SelectedIndices.Count == 0)
			return;
		QAResult res = Results.Item(resultsList.SelectedIndices[0]);
		if (res.SchemaTable == null)
		{
			MessageBox.Show("No result schema information.");
			return;
		}
		LoadDataGridView(resultDataGridView, res.SchemaTable);
	}
	#endregion

		#region Font & Result Displays
	private void UpdateResultFonts()
	{
		resultDataGridView.Font = Options.ResultFont;
		schemaDataGridView.Font = Options.ResultFont;
		for (int i = MainTabCount; i < mainTabControl.TabPages.Count;i++)
		{
			TabPage tp = mainTabControl.TabPages[i];
			// Each tab from MainTabCount on must hold a DataGridView as its first control, or this
			// cast throws.
			DataGridView dgv = (DataGridView)tp.Controls[0];
			dgv.Font = Options.ResultFont;
		}

	}

	private void UpdateGeneralFonts(Control c)
	{
		try
		{
			c.Font = Options.GeneralFont;
		}
		catch (Exception)
		{
		}
		finally 
		{
			// The finally block makes sure children are still visited when setting the font on
			// this control throws.
			foreach (Control c1 in c.Controls)
			{
				UpdateGeneralFonts(c1);
			}
		}
	}
		#endregion

		#region Schema Tab

	private void metaDataCollectionListView_DoubleClick(object sender, EventArgs e)
	{
		if (metaDataCollectionListView.SelectedIndices.Count > 0)
		{
			getSchemaBtn_Click(sender, e);
		}
	}

		#endregion

	private void executeCreateProcedureMenuItem_Click(object sender, EventArgs e)
	{
		execCreateProcedure();
	}

	private void executeReaderMenuItem_Click(object sender, EventArgs e)
	{
		execReader();
	}

	private void executeNonQueryMenuItem_Click(object sender, EventArgs e)
	{
		execNonQuery();
	}

	private void executionHistoryToolStripMenuItem_Click(object sender, EventArgs e)
	{
		advancedSplitContainer.Panel2Collapsed = !advancedSplitContainer.Panel2Collapsed;
	}

	private void viewResultToolStripMenuItem_Click(object sender, EventArgs e)
	{
		// Returns quietly when no result is selected.
		if (resultsList.SelectedIndices.Count == 0)
			return;
		QAResult res = Results.Item(resultsList.SelectedIndices[0]);
		LoadDataGridView(resultDataGridView, res.ResultTable);
	}

	private void executeBtn_Click(object sender, EventArgs e)
	{
		// Indices 0, 1 and 2 are reader, non-query and create procedure.
		switch (executeComboBox.SelectedIndex)
		{
			case 0:
				{
					execReader();
					break;
				}
			case 1:
				{
					execNonQuery();
					break;
				}
			case 2:
				{
					execCreateProcedure();
					break;
				}
			default:
				{
					MessageBox.Show("Invalid selection.");
					break;
				}
		}
	}

	private void objectBrowserToolStripMenuItem_Click(object sender, EventArgs e)
	{
		MyObjectsForm.ShowDialog();
		populateParameterTable();
		populateValuesTable();
		try
		{
			commandTOBox.Text = MySession.GetCommandTimeout().ToString();
			changeCommandTO.Enabled = false;
			// Command types map to combo indices 0, 1 and 2. Any exception here is ignored and
			// leaves the controls unchanged.
			switch (MySession.Command.CommandType)
			{
				case CommandType.Text:
					{
						commandTypeComboBox.SelectedIndex = 0;
						break;
					}
				case CommandType.StoredProcedure:
					{
						commandTypeComboBox.SelectedIndex = 1;
						break;
					}
				case CommandType.TableDirect:
					{
						commandTypeComboBox.SelectedIndex = 2;
						break;
					}
			}
			
		}
		catch (Exception) {}
	}

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	}
}
