namespace QueryAll
{
    partial class MainForm
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveresultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAllResultsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.importSavedResultsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveHistoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disconnectMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transactionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.beginTransactionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.commitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rollbackMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.commandToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.executeReaderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.executeNonQueryMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.executeCreateProcedureMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.commandTypeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.storedProcedureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.parameterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newParMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editParMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.doneParMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.parameterToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.editValueMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveValueMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cancelValueMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.checkAllValuesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uncheckAllValuesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExtraMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkAllResultsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uncheckAllResultsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.updateResultsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.commandHistoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.valuesTableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resultsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.objectInspectorandExecutionHistoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.goToNextTabToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.schemaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getSchemaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getSchemawithrestrictionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.objectBrowserToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.connectBtn = new System.Windows.Forms.ToolStripButton();
            this.disconnectBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.beginTransactionBtn = new System.Windows.Forms.ToolStripButton();
            this.commitBtn = new System.Windows.Forms.ToolStripButton();
            this.rollBackBtn = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.raLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.advancedSplitContainer = new System.Windows.Forms.SplitContainer();
            this.mainTabControl = new System.Windows.Forms.TabControl();
            this.mainTabPage = new System.Windows.Forms.TabPage();
            this.mainSplitContainer = new System.Windows.Forms.SplitContainer();
            this.historySplitContainer = new System.Windows.Forms.SplitContainer();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.historyTreeView = new System.Windows.Forms.TreeView();
            this.resultsSplitContainer = new System.Windows.Forms.SplitContainer();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.executeBtn = new System.Windows.Forms.Button();
            this.executeComboBox = new System.Windows.Forms.ComboBox();
            this.SQLBox = new System.Windows.Forms.RichTextBox();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.commandTOBox = new System.Windows.Forms.ToolStripTextBox();
            this.changeCommandTO = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.commandTypeComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.resultsGroupBox = new System.Windows.Forms.GroupBox();
            this.resultsList = new System.Windows.Forms.ListView();
            this.resultGroupBox = new System.Windows.Forms.GroupBox();
            this.resultDataGridView = new System.Windows.Forms.DataGridView();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.valueListView = new System.Windows.Forms.ListView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.browseBtn = new System.Windows.Forms.Button();
            this.valueTextBox = new System.Windows.Forms.TextBox();
            this.valueLbl = new System.Windows.Forms.Label();
            this.valueTypeComboBox = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.parameterLabel = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.editValueBtn = new System.Windows.Forms.ToolStripButton();
            this.saveValueBtn = new System.Windows.Forms.ToolStripButton();
            this.cancelValueBtn = new System.Windows.Forms.ToolStripButton();
            this.parametersTabPage = new System.Windows.Forms.TabPage();
            this.splitContainer7 = new System.Windows.Forms.SplitContainer();
            this.parameterListView = new System.Windows.Forms.ListView();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.newParBtn = new System.Windows.Forms.ToolStripButton();
            this.editParBtn = new System.Windows.Forms.ToolStripButton();
            this.doneParBtn = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.removeBtn = new System.Windows.Forms.Button();
            this.sizeTextBox = new System.Windows.Forms.TextBox();
            this.SizeLbl = new System.Windows.Forms.Label();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dirComboBox = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tdTypeComboBox = new System.Windows.Forms.ComboBox();
            this.tdTypeLbl = new System.Windows.Forms.Label();
            this.dbTypeComboBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.schemaTabPage = new System.Windows.Forms.TabPage();
            this.schemaSplitContainer = new System.Windows.Forms.SplitContainer();
            this.restrictionsSplitContainer = new System.Windows.Forms.SplitContainer();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.metaDataCollectionListView = new System.Windows.Forms.ListView();
            this.getSchemaBtn = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.restrictionsListView = new System.Windows.Forms.ListView();
            this.getSchemaWithRestrictionsBtn = new System.Windows.Forms.Button();
            this.metaDataCollectionNameLbl = new System.Windows.Forms.Label();
            this.schemaGroupBox = new System.Windows.Forms.GroupBox();
            this.schemaDataGridView = new System.Windows.Forms.DataGridView();
            this.executionHistoryGroupBox = new System.Windows.Forms.GroupBox();
            this.executionListView = new System.Windows.Forms.ListView();
            this.historyContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.appendSQLcommandToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reconnectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.collapseAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.expandAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.removeRBTransactionsBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.saveHistoryToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.valueTableContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyValueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resultsContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.saveResultContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAllCheckedResultstoFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resultContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.viewResultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewResultSchemaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.savetoFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.parameterColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.valueColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.dbTypeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.tdTypeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.dbTypeCH = new System.Windows.Forms.ColumnHeader();
            this.nameCH = new System.Windows.Forms.ColumnHeader();
            this.dirCH = new System.Windows.Forms.ColumnHeader();
            this.sizeCH = new System.Windows.Forms.ColumnHeader();
            this.tdTypeCH = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.Line = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.advancedSplitContainer.Panel1.SuspendLayout();
            this.advancedSplitContainer.Panel2.SuspendLayout();
            this.advancedSplitContainer.SuspendLayout();
            this.mainTabControl.SuspendLayout();
            this.mainTabPage.SuspendLayout();
            this.mainSplitContainer.Panel1.SuspendLayout();
            this.mainSplitContainer.Panel2.SuspendLayout();
            this.mainSplitContainer.SuspendLayout();
            this.historySplitContainer.Panel1.SuspendLayout();
            this.historySplitContainer.Panel2.SuspendLayout();
            this.historySplitContainer.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.resultsSplitContainer.Panel1.SuspendLayout();
            this.resultsSplitContainer.Panel2.SuspendLayout();
            this.resultsSplitContainer.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.toolStrip4.SuspendLayout();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            this.resultsGroupBox.SuspendLayout();
            this.resultGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resultDataGridView)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.parametersTabPage.SuspendLayout();
            this.splitContainer7.Panel1.SuspendLayout();
            this.splitContainer7.Panel2.SuspendLayout();
            this.splitContainer7.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.schemaTabPage.SuspendLayout();
            this.schemaSplitContainer.Panel1.SuspendLayout();
            this.schemaSplitContainer.Panel2.SuspendLayout();
            this.schemaSplitContainer.SuspendLayout();
            this.restrictionsSplitContainer.Panel1.SuspendLayout();
            this.restrictionsSplitContainer.Panel2.SuspendLayout();
            this.restrictionsSplitContainer.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.schemaGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.schemaDataGridView)).BeginInit();
            this.executionHistoryGroupBox.SuspendLayout();
            this.historyContextMenuStrip.SuspendLayout();
            this.valueTableContextMenuStrip.SuspendLayout();
            this.resultsContextMenuStrip.SuspendLayout();
            this.resultContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.connectionToolStripMenuItem,
            this.transactionToolStripMenuItem,
            this.commandToolStripMenuItem,
            this.parameterToolStripMenuItem,
            this.parameterToolStripMenuItem1,
            this.ExtraMenuItem,
            this.viewToolStripMenuItem1,
            this.schemaToolStripMenuItem,
            this.toolsToolStripMenuItem1});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1000, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveresultToolStripMenuItem,
            this.saveAllResultsToolStripMenuItem,
            this.toolStripSeparator11,
            this.importSavedResultsToolStripMenuItem,
            this.saveHistoryToolStripMenuItem,
            this.toolStripSeparator12,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.fileToolStripMenuItem.Text = "&File";
            this.fileToolStripMenuItem.DropDownOpened += new System.EventHandler(this.fileToolStripMenuItem_DropDownOpened);
            // 
            // saveresultToolStripMenuItem
            // 
            this.saveresultToolStripMenuItem.Name = "saveresultToolStripMenuItem";
            this.saveresultToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.saveresultToolStripMenuItem.Text = "&Save Result";
            this.saveresultToolStripMenuItem.Click += new System.EventHandler(this.saveResultToolStripMenuItem_Click);
            // 
            // saveAllResultsToolStripMenuItem
            // 
            this.saveAllResultsToolStripMenuItem.Name = "saveAllResultsToolStripMenuItem";
            this.saveAllResultsToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.saveAllResultsToolStripMenuItem.Text = "Save &All Checked Results...";
            this.saveAllResultsToolStripMenuItem.Click += new System.EventHandler(this.saveAllResultsToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(217, 6);
            // 
            // importSavedResultsToolStripMenuItem
            // 
            this.importSavedResultsToolStripMenuItem.Name = "importSavedResultsToolStripMenuItem";
            this.importSavedResultsToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.importSavedResultsToolStripMenuItem.Text = "&Import Saved Results...";
            this.importSavedResultsToolStripMenuItem.Click += new System.EventHandler(this.importSavedResultsToolStripMenuItem_Click);
            // 
            // saveHistoryToolStripMenuItem
            // 
            this.saveHistoryToolStripMenuItem.Name = "saveHistoryToolStripMenuItem";
            this.saveHistoryToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.saveHistoryToolStripMenuItem.Text = "Save &History...";
            this.saveHistoryToolStripMenuItem.Click += new System.EventHandler(this.saveHistoryToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(217, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // connectionToolStripMenuItem
            // 
            this.connectionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectMenuItem,
            this.disconnectMenuItem});
            this.connectionToolStripMenuItem.Name = "connectionToolStripMenuItem";
            this.connectionToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.connectionToolStripMenuItem.Text = "&Connection";
            // 
            // connectMenuItem
            // 
            this.connectMenuItem.Name = "connectMenuItem";
            this.connectMenuItem.Size = new System.Drawing.Size(220, 22);
            this.connectMenuItem.Text = "&Connect...";
            this.connectMenuItem.Click += new System.EventHandler(this.connectBtn_Click);
            // 
            // disconnectMenuItem
            // 
            this.disconnectMenuItem.Enabled = false;
            this.disconnectMenuItem.Name = "disconnectMenuItem";
            this.disconnectMenuItem.Size = new System.Drawing.Size(220, 22);
            this.disconnectMenuItem.Text = "&Disconnect";
            this.disconnectMenuItem.Click += new System.EventHandler(this.disconnectBtn_Click);
            // 
            // transactionToolStripMenuItem
            // 
            this.transactionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.beginTransactionMenuItem,
            this.commitMenuItem,
            this.rollbackMenuItem});
            this.transactionToolStripMenuItem.Name = "transactionToolStripMenuItem";
            this.transactionToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.transactionToolStripMenuItem.Text = "&Transaction";
            // 
            // beginTransactionMenuItem
            // 
            this.beginTransactionMenuItem.Enabled = false;
            this.beginTransactionMenuItem.Name = "beginTransactionMenuItem";
            this.beginTransactionMenuItem.Size = new System.Drawing.Size(220, 22);
            this.beginTransactionMenuItem.Text = "&Begin";
            this.beginTransactionMenuItem.Click += new System.EventHandler(this.beginTransactionBtn_Click);
            // 
            // commitMenuItem
            // 
            this.commitMenuItem.Enabled = false;
            this.commitMenuItem.Name = "commitMenuItem";
            this.commitMenuItem.Size = new System.Drawing.Size(220, 22);
            this.commitMenuItem.Text = "&Commit";
            this.commitMenuItem.Click += new System.EventHandler(this.commitBtn_Click);
            // 
            // rollbackMenuItem
            // 
            this.rollbackMenuItem.Enabled = false;
            this.rollbackMenuItem.Name = "rollbackMenuItem";
            this.rollbackMenuItem.Size = new System.Drawing.Size(220, 22);
            this.rollbackMenuItem.Text = "&Rollback";
            this.rollbackMenuItem.Click += new System.EventHandler(this.rollBackBtn_Click);
            // 
            // commandToolStripMenuItem
            // 
            this.commandToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.executeReaderMenuItem,
            this.executeNonQueryMenuItem,
            this.executeCreateProcedureMenuItem,
            this.toolStripSeparator6,
            this.commandTypeMenuItem});
            this.commandToolStripMenuItem.Name = "commandToolStripMenuItem";
            this.commandToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.commandToolStripMenuItem.Text = "Co&mmand";
            // 
            // executeReaderMenuItem
            // 
            this.executeReaderMenuItem.Enabled = false;
            this.executeReaderMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.executeReaderMenuItem.Name = "executeReaderMenuItem";
            this.executeReaderMenuItem.Size = new System.Drawing.Size(220, 22);
            this.executeReaderMenuItem.Text = "Execute&Reader";
            this.executeReaderMenuItem.Click += new System.EventHandler(this.executeReaderMenuItem_Click);
            // 
            // executeNonQueryMenuItem
            // 
            this.executeNonQueryMenuItem.Enabled = false;
            this.executeNonQueryMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.executeNonQueryMenuItem.Name = "executeNonQueryMenuItem";
            this.executeNonQueryMenuItem.Size = new System.Drawing.Size(220, 22);
            this.executeNonQueryMenuItem.Text = "Execute&NonQuery";
            this.executeNonQueryMenuItem.Click += new System.EventHandler(this.executeNonQueryMenuItem_Click);
            // 
            // executeCreateProcedureMenuItem
            // 
            this.executeCreateProcedureMenuItem.Enabled = false;
            this.executeCreateProcedureMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.executeCreateProcedureMenuItem.Name = "executeCreateProcedureMenuItem";
            this.executeCreateProcedureMenuItem.Size = new System.Drawing.Size(220, 22);
            this.executeCreateProcedureMenuItem.Text = "Execute&CreateProcedure";
            this.executeCreateProcedureMenuItem.Click += new System.EventHandler(this.executeCreateProcedureMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(217, 6);
            // 
            // commandTypeMenuItem
            // 
            this.commandTypeMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.textToolStripMenuItem,
            this.storedProcedureToolStripMenuItem});
            this.commandTypeMenuItem.Enabled = false;
            this.commandTypeMenuItem.Name = "commandTypeMenuItem";
            this.commandTypeMenuItem.Size = new System.Drawing.Size(220, 22);
            this.commandTypeMenuItem.Text = "Command &Type";
            // 
            // textToolStripMenuItem
            // 
            this.textToolStripMenuItem.Name = "textToolStripMenuItem";
            this.textToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.textToolStripMenuItem.Text = "&Text";
            this.textToolStripMenuItem.Click += new System.EventHandler(this.textToolStripMenuItem_Click);
            // 
            // storedProcedureToolStripMenuItem
            // 
            this.storedProcedureToolStripMenuItem.Name = "storedProcedureToolStripMenuItem";
            this.storedProcedureToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.storedProcedureToolStripMenuItem.Text = "&StoredProcedure";
            this.storedProcedureToolStripMenuItem.Click += new System.EventHandler(this.storedProcedureToolStripMenuItem_Click);
            // 
            // parameterToolStripMenuItem
            // 
            this.parameterToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newParMenuItem,
            this.editParMenuItem,
            this.doneParMenuItem,
            this.toolStripMenuItem1});
            this.parameterToolStripMenuItem.Name = "parameterToolStripMenuItem";
            this.parameterToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.parameterToolStripMenuItem.Text = "&Parameter";
            // 
            // newParMenuItem
            // 
            this.newParMenuItem.Name = "newParMenuItem";
            this.newParMenuItem.Size = new System.Drawing.Size(220, 22);
            this.newParMenuItem.Text = "&New";
            this.newParMenuItem.Click += new System.EventHandler(this.newParBtn_Click);
            // 
            // editParMenuItem
            // 
            this.editParMenuItem.Name = "editParMenuItem";
            this.editParMenuItem.Size = new System.Drawing.Size(220, 22);
            this.editParMenuItem.Text = "&Edit";
            this.editParMenuItem.Click += new System.EventHandler(this.editParBtn_Click);
            // 
            // doneParMenuItem
            // 
            this.doneParMenuItem.Enabled = false;
            this.doneParMenuItem.Name = "doneParMenuItem";
            this.doneParMenuItem.Size = new System.Drawing.Size(220, 22);
            this.doneParMenuItem.Text = "&Done";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(220, 22);
            this.toolStripMenuItem1.Text = "&Cancel";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.cancelParBtn_Click);
            // 
            // parameterToolStripMenuItem1
            // 
            this.parameterToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editValueMenuItem,
            this.saveValueMenuItem,
            this.cancelValueMenuItem,
            this.toolStripSeparator8,
            this.checkAllValuesToolStripMenuItem,
            this.uncheckAllValuesToolStripMenuItem});
            this.parameterToolStripMenuItem1.Name = "parameterToolStripMenuItem1";
            this.parameterToolStripMenuItem1.Size = new System.Drawing.Size(60, 20);
            this.parameterToolStripMenuItem1.Text = "&Value";
            // 
            // editValueMenuItem
            // 
            this.editValueMenuItem.Name = "editValueMenuItem";
            this.editValueMenuItem.Size = new System.Drawing.Size(220, 22);
            this.editValueMenuItem.Text = "&Edit";
            this.editValueMenuItem.Click += new System.EventHandler(this.editValueBtn_Click);
            // 
            // saveValueMenuItem
            // 
            this.saveValueMenuItem.Enabled = false;
            this.saveValueMenuItem.Name = "saveValueMenuItem";
            this.saveValueMenuItem.Size = new System.Drawing.Size(220, 22);
            this.saveValueMenuItem.Text = "&Save";
            this.saveValueMenuItem.Click += new System.EventHandler(this.saveValueBtn_Click);
            // 
            // cancelValueMenuItem
            // 
            this.cancelValueMenuItem.Enabled = false;
            this.cancelValueMenuItem.Name = "cancelValueMenuItem";
            this.cancelValueMenuItem.Size = new System.Drawing.Size(220, 22);
            this.cancelValueMenuItem.Text = "&Cancel";
            this.cancelValueMenuItem.Click += new System.EventHandler(this.cancelValueBtn_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(217, 6);
            // 
            // checkAllValuesToolStripMenuItem
            // 
            this.checkAllValuesToolStripMenuItem.Name = "checkAllValuesToolStripMenuItem";
            this.checkAllValuesToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.checkAllValuesToolStripMenuItem.Text = "Check &All";
            this.checkAllValuesToolStripMenuItem.Click += new System.EventHandler(this.checkAllValuesToolStripMenuItem_Click);
            // 
            // uncheckAllValuesToolStripMenuItem
            // 
            this.uncheckAllValuesToolStripMenuItem.Name = "uncheckAllValuesToolStripMenuItem";
            this.uncheckAllValuesToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.uncheckAllValuesToolStripMenuItem.Text = "&Uncheck All";
            this.uncheckAllValuesToolStripMenuItem.Click += new System.EventHandler(this.uncheckAllValuesToolStripMenuItem_Click);
            // 
            // ExtraMenuItem
            // 
            this.ExtraMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.checkAllResultsToolStripMenuItem,
            this.uncheckAllResultsToolStripMenuItem,
            this.toolStripSeparator16,
            this.updateResultsToolStripMenuItem});
            this.ExtraMenuItem.Name = "ExtraMenuItem";
            this.ExtraMenuItem.Size = new System.Drawing.Size(60, 20);
            this.ExtraMenuItem.Text = "&Results";
            // 
            // checkAllResultsToolStripMenuItem
            // 
            this.checkAllResultsToolStripMenuItem.Name = "checkAllResultsToolStripMenuItem";
            this.checkAllResultsToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.checkAllResultsToolStripMenuItem.Text = "Check &All";
            this.checkAllResultsToolStripMenuItem.Click += new System.EventHandler(this.checkAllResultsToolStripMenuItem_Click);
            // 
            // uncheckAllResultsToolStripMenuItem
            // 
            this.uncheckAllResultsToolStripMenuItem.Name = "uncheckAllResultsToolStripMenuItem";
            this.uncheckAllResultsToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.uncheckAllResultsToolStripMenuItem.Text = "&Uncheck All";
            this.uncheckAllResultsToolStripMenuItem.Click += new System.EventHandler(this.uncheckAllResultsToolStripMenuItem_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(217, 6);
            // 
            // updateResultsToolStripMenuItem
            // 
            this.updateResultsToolStripMenuItem.Name = "updateResultsToolStripMenuItem";
            this.updateResultsToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.updateResultsToolStripMenuItem.Text = "&Drop Unchecked Results";
            this.updateResultsToolStripMenuItem.Click += new System.EventHandler(this.updateResultsToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem1
            // 
            this.viewToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.commandHistoryToolStripMenuItem,
            this.valuesTableToolStripMenuItem,
            this.resultsToolStripMenuItem,
            this.objectInspectorandExecutionHistoryToolStripMenuItem,
            this.toolStripSeparator10,
            this.goToNextTabToolStripMenuItem});
            this.viewToolStripMenuItem1.Name = "viewToolStripMenuItem1";
            this.viewToolStripMenuItem1.Size = new System.Drawing.Size(60, 20);
            this.viewToolStripMenuItem1.Text = "V&iew";
            // 
            // commandHistoryToolStripMenuItem
            // 
            this.commandHistoryToolStripMenuItem.Checked = true;
            this.commandHistoryToolStripMenuItem.CheckOnClick = true;
            this.commandHistoryToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.commandHistoryToolStripMenuItem.Name = "commandHistoryToolStripMenuItem";
            this.commandHistoryToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.commandHistoryToolStripMenuItem.Text = "Command &History";
            this.commandHistoryToolStripMenuItem.Click += new System.EventHandler(this.commandHistoryToolStripMenuItem_Click);
            // 
            // valuesTableToolStripMenuItem
            // 
            this.valuesTableToolStripMenuItem.Checked = true;
            this.valuesTableToolStripMenuItem.CheckOnClick = true;
            this.valuesTableToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.valuesTableToolStripMenuItem.Name = "valuesTableToolStripMenuItem";
            this.valuesTableToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.valuesTableToolStripMenuItem.Text = "&Values Table";
            this.valuesTableToolStripMenuItem.Click += new System.EventHandler(this.valuesTableToolStripMenuItem_Click);
            // 
            // resultsToolStripMenuItem
            // 
            this.resultsToolStripMenuItem.Checked = true;
            this.resultsToolStripMenuItem.CheckOnClick = true;
            this.resultsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.resultsToolStripMenuItem.Name = "resultsToolStripMenuItem";
            this.resultsToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.resultsToolStripMenuItem.Text = "&Results";
            this.resultsToolStripMenuItem.Click += new System.EventHandler(this.resultsToolStripMenuItem_Click);
            // 
            // objectInspectorandExecutionHistoryToolStripMenuItem
            // 
            this.objectInspectorandExecutionHistoryToolStripMenuItem.CheckOnClick = true;
            this.objectInspectorandExecutionHistoryToolStripMenuItem.Name = "objectInspectorandExecutionHistoryToolStripMenuItem";
            this.objectInspectorandExecutionHistoryToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.objectInspectorandExecutionHistoryToolStripMenuItem.Text = "&Execution History";
            this.objectInspectorandExecutionHistoryToolStripMenuItem.Click += new System.EventHandler(this.executionHistoryToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(217, 6);
            // 
            // goToNextTabToolStripMenuItem
            // 
            this.goToNextTabToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.goToNextTabToolStripMenuItem.Name = "goToNextTabToolStripMenuItem";
            this.goToNextTabToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.goToNextTabToolStripMenuItem.Text = "&Next Tab";
            this.goToNextTabToolStripMenuItem.Click += new System.EventHandler(this.goToNextTabToolStripMenuItem_Click);
            // 
            // schemaToolStripMenuItem
            // 
            this.schemaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.getSchemaToolStripMenuItem,
            this.getSchemawithrestrictionsToolStripMenuItem});
            this.schemaToolStripMenuItem.Name = "schemaToolStripMenuItem";
            this.schemaToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.schemaToolStripMenuItem.Text = "&Schema";
            // 
            // getSchemaToolStripMenuItem
            // 
            this.getSchemaToolStripMenuItem.Name = "getSchemaToolStripMenuItem";
            this.getSchemaToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.getSchemaToolStripMenuItem.Text = "&Get Schema";
            this.getSchemaToolStripMenuItem.Click += new System.EventHandler(this.getSchemaBtn_Click);
            // 
            // getSchemawithrestrictionsToolStripMenuItem
            // 
            this.getSchemawithrestrictionsToolStripMenuItem.Name = "getSchemawithrestrictionsToolStripMenuItem";
            this.getSchemawithrestrictionsToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.getSchemawithrestrictionsToolStripMenuItem.Text = "Get Schema with &Restrictions";
            this.getSchemawithrestrictionsToolStripMenuItem.Click += new System.EventHandler(this.getSchemaWithRestrictionsBtn_Click);
            // 
            // toolsToolStripMenuItem1
            // 
            this.toolsToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionsToolStripMenuItem,
            this.objectBrowserToolStripMenuItem});
            this.toolsToolStripMenuItem1.Name = "toolsToolStripMenuItem1";
            this.toolsToolStripMenuItem1.Size = new System.Drawing.Size(60, 20);
            this.toolsToolStripMenuItem1.Text = "T&ools";
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.optionsToolStripMenuItem.Text = "&Options...";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // objectBrowserToolStripMenuItem
            // 
            this.objectBrowserToolStripMenuItem.Name = "objectBrowserToolStripMenuItem";
            this.objectBrowserToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.objectBrowserToolStripMenuItem.Text = "Object &Browser...";
            this.objectBrowserToolStripMenuItem.Click += new System.EventHandler(this.objectBrowserToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectBtn,
            this.disconnectBtn,
            this.toolStripSeparator4,
            this.beginTransactionBtn,
            this.commitBtn,
            this.rollBackBtn});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1000, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // connectBtn
            // 
            this.connectBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.connectBtn.Name = "connectBtn";
            this.connectBtn.Size = new System.Drawing.Size(53, 22);
            this.connectBtn.Text = "Connect";
            this.connectBtn.Click += new System.EventHandler(this.connectBtn_Click);
            // 
            // disconnectBtn
            // 
            this.disconnectBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.disconnectBtn.Enabled = false;
            this.disconnectBtn.Name = "disconnectBtn";
            this.disconnectBtn.Size = new System.Drawing.Size(74, 22);
            this.disconnectBtn.Text = "Disconnect";
            this.disconnectBtn.Click += new System.EventHandler(this.disconnectBtn_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // beginTransactionBtn
            // 
            this.beginTransactionBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.beginTransactionBtn.Enabled = false;
            this.beginTransactionBtn.Name = "beginTransactionBtn";
            this.beginTransactionBtn.Size = new System.Drawing.Size(123, 22);
            this.beginTransactionBtn.Text = "Begin Transaction";
            this.beginTransactionBtn.Click += new System.EventHandler(this.beginTransactionBtn_Click);
            // 
            // commitBtn
            // 
            this.commitBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.commitBtn.Enabled = false;
            this.commitBtn.Name = "commitBtn";
            this.commitBtn.Size = new System.Drawing.Size(46, 22);
            this.commitBtn.Text = "Commit";
            this.commitBtn.Click += new System.EventHandler(this.commitBtn_Click);
            // 
            // rollBackBtn
            // 
            this.rollBackBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.rollBackBtn.Enabled = false;
            this.rollBackBtn.Name = "rollBackBtn";
            this.rollBackBtn.Size = new System.Drawing.Size(60, 22);
            this.rollBackBtn.Text = "Rollback";
            this.rollBackBtn.Click += new System.EventHandler(this.rollBackBtn_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabel,
            this.toolStripStatusLabel1,
            this.raLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 678);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1000, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // statusLabel
            // 
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(130, 17);
            this.statusLabel.Text = "Status: Not Connected";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(700, 17);
            this.toolStripStatusLabel1.Spring = true;
            // 
            // raLabel
            // 
            this.raLabel.Name = "raLabel";
            this.raLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // advancedSplitContainer
            // 
            this.advancedSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.advancedSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.advancedSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.advancedSplitContainer.Name = "advancedSplitContainer";
            // 
            // advancedSplitContainer.Panel1
            // 
            this.advancedSplitContainer.Panel1.Controls.Add(this.mainTabControl);
            // 
            // advancedSplitContainer.Panel2
            // 
            this.advancedSplitContainer.Panel2.Controls.Add(this.executionHistoryGroupBox);
            this.advancedSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.advancedSplitContainer.Size = new System.Drawing.Size(1000, 629);
            this.advancedSplitContainer.SplitterDistance = 475;
            this.advancedSplitContainer.TabIndex = 2;
            // 
            // mainTabControl
            // 
            this.mainTabControl.Controls.Add(this.mainTabPage);
            this.mainTabControl.Controls.Add(this.parametersTabPage);
            this.mainTabControl.Controls.Add(this.schemaTabPage);
            this.mainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTabControl.Location = new System.Drawing.Point(0, 0);
            this.mainTabControl.Name = "mainTabControl";
            this.mainTabControl.SelectedIndex = 0;
            this.mainTabControl.Size = new System.Drawing.Size(1000, 476);
            this.mainTabControl.TabIndex = 0;
            // 
            // mainTabPage
            // 
            this.mainTabPage.Controls.Add(this.mainSplitContainer);
            this.mainTabPage.Location = new System.Drawing.Point(4, 22);
            this.mainTabPage.Name = "mainTabPage";
            this.mainTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.mainTabPage.Size = new System.Drawing.Size(992, 450);
            this.mainTabPage.TabIndex = 0;
            this.mainTabPage.Text = "Main";
            this.mainTabPage.UseVisualStyleBackColor = true;
            this.mainTabPage.Enter += new System.EventHandler(this.tabPage1_Enter);
            // 
            // mainSplitContainer
            // 
            this.mainSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.mainSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.mainSplitContainer.Name = "mainSplitContainer";
            // 
            // mainSplitContainer.Panel1
            // 
            this.mainSplitContainer.Panel1.Controls.Add(this.historySplitContainer);
            // 
            // mainSplitContainer.Panel2
            // 
            this.mainSplitContainer.Panel2.Controls.Add(this.groupBox3);
            this.mainSplitContainer.Size = new System.Drawing.Size(986, 443);
            this.mainSplitContainer.SplitterDistance = 680;
            this.mainSplitContainer.TabIndex = 0;
            // 
            // historySplitContainer
            // 
            this.historySplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.historySplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.historySplitContainer.Location = new System.Drawing.Point(0, 0);
            this.historySplitContainer.Name = "historySplitContainer";
            // 
            // historySplitContainer.Panel1
            // 
            this.historySplitContainer.Panel1.Controls.Add(this.groupBox5);
            // 
            // historySplitContainer.Panel2
            // 
            this.historySplitContainer.Panel2.Controls.Add(this.resultsSplitContainer);
            this.historySplitContainer.Size = new System.Drawing.Size(680, 443);
            this.historySplitContainer.SplitterDistance = 200;
            this.historySplitContainer.TabIndex = 0;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.historyTreeView);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Location = new System.Drawing.Point(0, 0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(300, 200);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Command History";
            // 
            // historyTreeView
            // 
            this.historyTreeView.ContextMenuStrip = this.historyContextMenuStrip;
            this.historyTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.historyTreeView.ImageIndex = 0;
            this.historyTreeView.ImageList = this.imageList1;
            this.historyTreeView.Location = new System.Drawing.Point(3, 16);
            this.historyTreeView.Name = "historyTreeView";
            this.historyTreeView.SelectedImageIndex = 0;
            this.historyTreeView.ShowNodeToolTips = true;
            this.historyTreeView.Size = new System.Drawing.Size(194, 381);
            this.historyTreeView.TabIndex = 0;
            this.historyTreeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.historyTreeView_NodeMouseDoubleClick);
            // 
            // resultsSplitContainer
            // 
            this.resultsSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultsSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.resultsSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.resultsSplitContainer.Name = "resultsSplitContainer";
            // 
            // resultsSplitContainer.Panel1
            // 
            this.resultsSplitContainer.Panel1.Controls.Add(this.groupBox2);
            // 
            // resultsSplitContainer.Panel2
            // 
            this.resultsSplitContainer.Panel2.Controls.Add(this.splitContainer5);
            this.resultsSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.resultsSplitContainer.Size = new System.Drawing.Size(476, 443);
            this.resultsSplitContainer.SplitterDistance = 150;
            this.resultsSplitContainer.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.executeBtn);
            this.groupBox2.Controls.Add(this.executeComboBox);
            this.groupBox2.Controls.Add(this.SQLBox);
            this.groupBox2.Controls.Add(this.toolStrip4);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(500, 150);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "SQL";
            // 
            // executeBtn
            // 
            this.executeBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.executeBtn.Enabled = false;
            this.executeBtn.Location = new System.Drawing.Point(419, 120);
            this.executeBtn.Name = "executeBtn";
            this.executeBtn.Size = new System.Drawing.Size(75, 23);
            this.executeBtn.TabIndex = 3;
            this.executeBtn.Text = "Execute";
            this.executeBtn.UseVisualStyleBackColor = true;
            this.executeBtn.Click += new System.EventHandler(this.executeBtn_Click);
            // 
            // executeComboBox
            // 
            this.executeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.executeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.executeComboBox.Enabled = false;
            this.executeComboBox.FormattingEnabled = true;
            this.executeComboBox.Location = new System.Drawing.Point(258, 121);
            this.executeComboBox.Name = "executeComboBox";
            this.executeComboBox.Size = new System.Drawing.Size(155, 21);
            this.executeComboBox.TabIndex = 2;
            // 
            // SQLBox
            // 
            this.SQLBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.SQLBox.Location = new System.Drawing.Point(6, 44);
            this.SQLBox.Name = "SQLBox";
            this.SQLBox.Size = new System.Drawing.Size(488, 70);
            this.SQLBox.TabIndex = 0;
            this.SQLBox.Text = "";
            // 
            // toolStrip4
            // 
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel2,
            this.commandTOBox,
            this.changeCommandTO,
            this.toolStripSeparator7,
            this.toolStripLabel1,
            this.commandTypeComboBox});
            this.toolStrip4.Location = new System.Drawing.Point(3, 16);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.Size = new System.Drawing.Size(494, 25);
            this.toolStrip4.TabIndex = 1;
            this.toolStrip4.Text = "toolStrip4";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(100, 22);
            this.toolStripLabel2.Text = "Command Timeout:";
            // 
            // commandTOBox
            // 
            this.commandTOBox.Enabled = false;
            this.commandTOBox.Name = "commandTOBox";
            this.commandTOBox.Size = new System.Drawing.Size(50, 25);
            this.commandTOBox.TextBox.MinimumSize = new System.Drawing.Size(50, 0);
            this.commandTOBox.TextChanged += new System.EventHandler(this.commandTOBox_TextChanged);
            // 
            // changeCommandTO
            // 
            this.changeCommandTO.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.changeCommandTO.Enabled = false;
            this.changeCommandTO.Name = "changeCommandTO";
            this.changeCommandTO.Size = new System.Drawing.Size(25, 22);
            this.changeCommandTO.Text = "Set";
            this.changeCommandTO.Click += new System.EventHandler(this.changeCommandTO_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(85, 22);
            this.toolStripLabel1.Text = "Command Type:";
            // 
            // commandTypeComboBox
            // 
            this.commandTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.commandTypeComboBox.Enabled = false;
            this.commandTypeComboBox.Items.AddRange(new object[] {
            "Text",
            "StoredProcedure",
            "TableDirect"});
            this.commandTypeComboBox.Name = "commandTypeComboBox";
            this.commandTypeComboBox.Size = new System.Drawing.Size(121, 25);
            this.commandTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.commandTypeComboBox_SelectedIndexChanged);
            // 
            // splitContainer5
            // 
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer5.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer5.Location = new System.Drawing.Point(0, 0);
            this.splitContainer5.Name = "splitContainer5";
            // 
            // splitContainer5.Panel1
            // 
            this.splitContainer5.Panel1.Controls.Add(this.resultsGroupBox);
            // 
            // splitContainer5.Panel2
            // 
            this.splitContainer5.Panel2.Controls.Add(this.resultGroupBox);
            this.splitContainer5.Size = new System.Drawing.Size(476, 289);
            this.splitContainer5.SplitterDistance = 150;
            this.splitContainer5.TabIndex = 0;
            // 
            // resultsGroupBox
            // 
            this.resultsGroupBox.Controls.Add(this.resultsList);
            this.resultsGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultsGroupBox.Location = new System.Drawing.Point(0, 0);
            this.resultsGroupBox.Name = "resultsGroupBox";
            this.resultsGroupBox.Size = new System.Drawing.Size(300, 200);
            this.resultsGroupBox.TabIndex = 0;
            this.resultsGroupBox.TabStop = false;
            this.resultsGroupBox.Text = "Results";
            // 
            // resultsList
            // 
            this.resultsList.CheckBoxes = true;
            this.resultsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.resultsList.ContextMenuStrip = this.resultsContextMenuStrip;
            this.resultsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultsList.FullRowSelect = true;
            this.resultsList.HideSelection = false;
            this.resultsList.LabelEdit = true;
            this.resultsList.Location = new System.Drawing.Point(3, 16);
            this.resultsList.MultiSelect = false;
            this.resultsList.Name = "resultsList";
            this.resultsList.Size = new System.Drawing.Size(144, 225);
            this.resultsList.TabIndex = 0;
            this.resultsList.UseCompatibleStateImageBehavior = false;
            this.resultsList.View = System.Windows.Forms.View.Details;
            this.resultsList.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.resultsList_AfterLabelEdit);
            this.resultsList.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.resultsList_ItemCheck);
            this.resultsList.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.resultsList_ItemChecked);
            this.resultsList.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.resultsList_ItemSelectionChanged);
            // 
            // resultGroupBox
            // 
            this.resultGroupBox.Controls.Add(this.resultDataGridView);
            this.resultGroupBox.Controls.Add(this.label11);
            this.resultGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultGroupBox.Location = new System.Drawing.Point(0, 0);
            this.resultGroupBox.Name = "resultGroupBox";
            this.resultGroupBox.Size = new System.Drawing.Size(300, 200);
            this.resultGroupBox.TabIndex = 0;
            this.resultGroupBox.TabStop = false;
            this.resultGroupBox.Text = "Result";
            // 
            // resultDataGridView
            // 
            this.resultDataGridView.AllowUserToAddRows = false;
            this.resultDataGridView.AllowUserToDeleteRows = false;
            this.resultDataGridView.ContextMenuStrip = this.resultContextMenuStrip;
            this.resultDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultDataGridView.Location = new System.Drawing.Point(3, 16);
            this.resultDataGridView.Name = "resultDataGridView";
            this.resultDataGridView.ReadOnly = true;
            this.resultDataGridView.Size = new System.Drawing.Size(340, 212);
            this.resultDataGridView.TabIndex = 0;
            // 
            // label11
            // 
            this.label11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label11.Location = new System.Drawing.Point(3, 228);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(340, 13);
            this.label11.TabIndex = 1;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.valueListView);
            this.groupBox3.Controls.Add(this.panel1);
            this.groupBox3.Controls.Add(this.toolStrip2);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(290, 380);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Values";
            // 
            // valueListView
            // 
            this.valueListView.CheckBoxes = true;
            this.valueListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.parameterColumnHeader,
            this.valueColumnHeader,
            this.dbTypeColumnHeader,
            this.tdTypeColumnHeader});
            this.valueListView.ContextMenuStrip = this.valueTableContextMenuStrip;
            this.valueListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.valueListView.FullRowSelect = true;
            this.valueListView.HideSelection = false;
            this.valueListView.Location = new System.Drawing.Point(3, 41);
            this.valueListView.MultiSelect = false;
            this.valueListView.Name = "valueListView";
            this.valueListView.Size = new System.Drawing.Size(284, 246);
            this.valueListView.TabIndex = 1;
            this.valueListView.UseCompatibleStateImageBehavior = false;
            this.valueListView.View = System.Windows.Forms.View.Details;
            this.valueListView.DoubleClick += new System.EventHandler(this.valueListView_DoubleClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.browseBtn);
            this.panel1.Controls.Add(this.valueTextBox);
            this.panel1.Controls.Add(this.valueLbl);
            this.panel1.Controls.Add(this.valueTypeComboBox);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.parameterLabel);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 287);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(284, 90);
            this.panel1.TabIndex = 2;
            // 
            // browseBtn
            // 
            this.browseBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.browseBtn.Enabled = false;
            this.browseBtn.Location = new System.Drawing.Point(256, 58);
            this.browseBtn.Name = "browseBtn";
            this.browseBtn.Size = new System.Drawing.Size(25, 23);
            this.browseBtn.TabIndex = 6;
            this.browseBtn.Text = "...";
            this.browseBtn.UseVisualStyleBackColor = true;
            this.browseBtn.Click += new System.EventHandler(this.browseBtn_Click);
            // 
            // valueTextBox
            // 
            this.valueTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.valueTextBox.Enabled = false;
            this.valueTextBox.Location = new System.Drawing.Point(70, 60);
            this.valueTextBox.Name = "valueTextBox";
            this.valueTextBox.Size = new System.Drawing.Size(180, 20);
            this.valueTextBox.TabIndex = 5;
            // 
            // valueLbl
            // 
            this.valueLbl.AutoSize = true;
            this.valueLbl.Location = new System.Drawing.Point(3, 63);
            this.valueLbl.Name = "valueLbl";
            this.valueLbl.Size = new System.Drawing.Size(38, 13);
            this.valueLbl.TabIndex = 4;
            this.valueLbl.Text = "Value:";
            // 
            // valueTypeComboBox
            // 
            this.valueTypeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.valueTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.valueTypeComboBox.Enabled = false;
            this.valueTypeComboBox.FormattingEnabled = true;
            this.valueTypeComboBox.Location = new System.Drawing.Point(70, 32);
            this.valueTypeComboBox.Name = "valueTypeComboBox";
            this.valueTypeComboBox.Size = new System.Drawing.Size(211, 21);
            this.valueTypeComboBox.TabIndex = 3;
            this.valueTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.valueTypeComboBox_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Type:";
            // 
            // parameterLabel
            // 
            this.parameterLabel.AutoSize = true;
            this.parameterLabel.Location = new System.Drawing.Point(70, 8);
            this.parameterLabel.Name = "parameterLabel";
            this.parameterLabel.Size = new System.Drawing.Size(0, 13);
            this.parameterLabel.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Parameter:";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editValueBtn,
            this.saveValueBtn,
            this.cancelValueBtn});
            this.toolStrip2.Location = new System.Drawing.Point(3, 16);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(284, 25);
            this.toolStrip2.TabIndex = 0;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // editValueBtn
            // 
            this.editValueBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.editValueBtn.Name = "editValueBtn";
            this.editValueBtn.Size = new System.Drawing.Size(32, 22);
            this.editValueBtn.Text = "Edit";
            this.editValueBtn.Click += new System.EventHandler(this.editValueBtn_Click);
            // 
            // saveValueBtn
            // 
            this.saveValueBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.saveValueBtn.Enabled = false;
            this.saveValueBtn.Name = "saveValueBtn";
            this.saveValueBtn.Size = new System.Drawing.Size(32, 22);
            this.saveValueBtn.Text = "Save";
            this.saveValueBtn.Click += new System.EventHandler(this.saveValueBtn_Click);
            // 
            // cancelValueBtn
            // 
            this.cancelValueBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cancelValueBtn.Enabled = false;
            this.cancelValueBtn.Name = "cancelValueBtn";
            this.cancelValueBtn.Size = new System.Drawing.Size(46, 22);
            this.cancelValueBtn.Text = "Cancel";
            this.cancelValueBtn.Click += new System.EventHandler(this.cancelValueBtn_Click);
            // 
            // parametersTabPage
            // 
            this.parametersTabPage.Controls.Add(this.splitContainer7);
            this.parametersTabPage.Location = new System.Drawing.Point(4, 22);
            this.parametersTabPage.Name = "parametersTabPage";
            this.parametersTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.parametersTabPage.Size = new System.Drawing.Size(992, 450);
            this.parametersTabPage.TabIndex = 1;
            this.parametersTabPage.Text = "Parameters";
            this.parametersTabPage.UseVisualStyleBackColor = true;
            // 
            // splitContainer7
            // 
            this.splitContainer7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer7.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer7.Location = new System.Drawing.Point(0, 0);
            this.splitContainer7.Name = "splitContainer7";
            // 
            // splitContainer7.Panel1
            // 
            this.splitContainer7.Panel1.Controls.Add(this.parameterListView);
            this.splitContainer7.Panel1.Controls.Add(this.toolStrip3);
            // 
            // splitContainer7.Panel2
            // 
            this.splitContainer7.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer7.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer7.Size = new System.Drawing.Size(986, 443);
            this.splitContainer7.SplitterDistance = 300;
            this.splitContainer7.TabIndex = 0;
            // 
            // parameterListView
            // 
            this.parameterListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.dbTypeCH,
            this.nameCH,
            this.dirCH,
            this.sizeCH,
            this.tdTypeCH});
            this.parameterListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parameterListView.FullRowSelect = true;
            this.parameterListView.HideSelection = false;
            this.parameterListView.Location = new System.Drawing.Point(0, 25);
            this.parameterListView.Name = "parameterListView";
            this.parameterListView.Size = new System.Drawing.Size(600, 200);
            this.parameterListView.TabIndex = 1;
            this.parameterListView.UseCompatibleStateImageBehavior = false;
            this.parameterListView.View = System.Windows.Forms.View.Details;
            this.parameterListView.DoubleClick += new System.EventHandler(this.parameterListView_DoubleClick);
            // 
            // toolStrip3
            // 
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newParBtn,
            this.editParBtn,
            this.doneParBtn});
            this.toolStrip3.Location = new System.Drawing.Point(0, 0);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(600, 25);
            this.toolStrip3.TabIndex = 0;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // newParBtn
            // 
            this.newParBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.newParBtn.Name = "newParBtn";
            this.newParBtn.Size = new System.Drawing.Size(25, 22);
            this.newParBtn.Text = "New";
            this.newParBtn.Click += new System.EventHandler(this.newParBtn_Click);
            // 
            // editParBtn
            // 
            this.editParBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.editParBtn.Name = "editParBtn";
            this.editParBtn.Size = new System.Drawing.Size(32, 22);
            this.editParBtn.Text = "Edit";
            this.editParBtn.Click += new System.EventHandler(this.editParBtn_Click);
            // 
            // doneParBtn
            // 
            this.doneParBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.doneParBtn.Enabled = false;
            this.doneParBtn.Name = "doneParBtn";
            this.doneParBtn.Size = new System.Drawing.Size(32, 22);
            this.doneParBtn.Text = "Done";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.removeBtn);
            this.groupBox1.Controls.Add(this.sizeTextBox);
            this.groupBox1.Controls.Add(this.SizeLbl);
            this.groupBox1.Controls.Add(this.nameTextBox);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.dirComboBox);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.tdTypeComboBox);
            this.groupBox1.Controls.Add(this.tdTypeLbl);
            this.groupBox1.Controls.Add(this.dbTypeComboBox);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(300, 200);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Parameter";
            // 
            // removeBtn
            // 
            this.removeBtn.Location = new System.Drawing.Point(310, 75);
            this.removeBtn.Name = "removeBtn";
            this.removeBtn.Size = new System.Drawing.Size(150, 23);
            this.removeBtn.TabIndex = 10;
            this.removeBtn.Text = "Remove Selected";
            this.removeBtn.UseVisualStyleBackColor = true;
            this.removeBtn.Click += new System.EventHandler(this.removeBtn_Click);
            // 
            // sizeTextBox
            // 
            this.sizeTextBox.Enabled = false;
            this.sizeTextBox.Location = new System.Drawing.Point(310, 49);
            this.sizeTextBox.Name = "sizeTextBox";
            this.sizeTextBox.Size = new System.Drawing.Size(150, 20);
            this.sizeTextBox.TabIndex = 9;
            this.sizeTextBox.TextChanged += new System.EventHandler(this.sizeTextBox_TextChanged);
            // 
            // SizeLbl
            // 
            this.SizeLbl.AutoSize = true;
            this.SizeLbl.Location = new System.Drawing.Point(260, 52);
            this.SizeLbl.Name = "SizeLbl";
            this.SizeLbl.Size = new System.Drawing.Size(32, 13);
            this.SizeLbl.TabIndex = 8;
            this.SizeLbl.Text = "Size:";
            // 
            // nameTextBox
            // 
            this.nameTextBox.Enabled = false;
            this.nameTextBox.Location = new System.Drawing.Point(310, 22);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(150, 20);
            this.nameTextBox.TabIndex = 7;
            this.nameTextBox.TextChanged += new System.EventHandler(this.nameTextBox_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(260, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Name:";
            // 
            // dirComboBox
            // 
            this.dirComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dirComboBox.Enabled = false;
            this.dirComboBox.FormattingEnabled = true;
            this.dirComboBox.Location = new System.Drawing.Point(80, 76);
            this.dirComboBox.Name = "dirComboBox";
            this.dirComboBox.Size = new System.Drawing.Size(150, 21);
            this.dirComboBox.TabIndex = 5;
            this.dirComboBox.SelectedIndexChanged += new System.EventHandler(this.dirComboBox_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 79);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Direction:";
            // 
            // tdTypeComboBox
            // 
            this.tdTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tdTypeComboBox.Enabled = false;
            this.tdTypeComboBox.FormattingEnabled = true;
            this.tdTypeComboBox.Location = new System.Drawing.Point(80, 49);
            this.tdTypeComboBox.Name = "tdTypeComboBox";
            this.tdTypeComboBox.Size = new System.Drawing.Size(150, 21);
            this.tdTypeComboBox.TabIndex = 3;
            this.tdTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.tdTypeComboBox_SelectedIndexChanged);
            // 
            // tdTypeLbl
            // 
            this.tdTypeLbl.AutoSize = true;
            this.tdTypeLbl.Location = new System.Drawing.Point(10, 52);
            this.tdTypeLbl.Name = "tdTypeLbl";
            this.tdTypeLbl.Size = new System.Drawing.Size(44, 13);
            this.tdTypeLbl.TabIndex = 2;
            this.tdTypeLbl.Text = "TdType:";
            // 
            // dbTypeComboBox
            // 
            this.dbTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dbTypeComboBox.Enabled = false;
            this.dbTypeComboBox.FormattingEnabled = true;
            this.dbTypeComboBox.Location = new System.Drawing.Point(80, 22);
            this.dbTypeComboBox.Name = "dbTypeComboBox";
            this.dbTypeComboBox.Size = new System.Drawing.Size(150, 21);
            this.dbTypeComboBox.TabIndex = 1;
            this.dbTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.dbTypeComboBox_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "DbType:";
            // 
            // schemaTabPage
            // 
            this.schemaTabPage.Controls.Add(this.schemaSplitContainer);
            this.schemaTabPage.Location = new System.Drawing.Point(4, 22);
            this.schemaTabPage.Name = "schemaTabPage";
            this.schemaTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.schemaTabPage.Size = new System.Drawing.Size(992, 450);
            this.schemaTabPage.TabIndex = 2;
            this.schemaTabPage.Text = "Schema";
            this.schemaTabPage.UseVisualStyleBackColor = true;
            // 
            // schemaSplitContainer
            // 
            this.schemaSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schemaSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.schemaSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.schemaSplitContainer.Name = "schemaSplitContainer";
            // 
            // schemaSplitContainer.Panel1
            // 
            this.schemaSplitContainer.Panel1.Controls.Add(this.restrictionsSplitContainer);
            // 
            // schemaSplitContainer.Panel2
            // 
            this.schemaSplitContainer.Panel2.Controls.Add(this.schemaGroupBox);
            this.schemaSplitContainer.Size = new System.Drawing.Size(986, 443);
            this.schemaSplitContainer.SplitterDistance = 250;
            this.schemaSplitContainer.TabIndex = 0;
            // 
            // restrictionsSplitContainer
            // 
            this.restrictionsSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.restrictionsSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.restrictionsSplitContainer.Name = "restrictionsSplitContainer";
            // 
            // restrictionsSplitContainer.Panel1
            // 
            this.restrictionsSplitContainer.Panel1.Controls.Add(this.groupBox6);
            // 
            // restrictionsSplitContainer.Panel2
            // 
            this.restrictionsSplitContainer.Panel2.Controls.Add(this.groupBox7);
            this.restrictionsSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.restrictionsSplitContainer.Size = new System.Drawing.Size(250, 443);
            this.restrictionsSplitContainer.SplitterDistance = 220;
            this.restrictionsSplitContainer.TabIndex = 0;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.metaDataCollectionListView);
            this.groupBox6.Controls.Add(this.getSchemaBtn);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox6.Location = new System.Drawing.Point(0, 0);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(300, 200);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Metadata Collections";
            // 
            // metaDataCollectionListView
            // 
            this.metaDataCollectionListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.metaDataCollectionListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metaDataCollectionListView.FullRowSelect = true;
            this.metaDataCollectionListView.HideSelection = false;
            this.metaDataCollectionListView.Location = new System.Drawing.Point(3, 16);
            this.metaDataCollectionListView.MultiSelect = false;
            this.metaDataCollectionListView.Name = "metaDataCollectionListView";
            this.metaDataCollectionListView.Size = new System.Drawing.Size(244, 150);
            this.metaDataCollectionListView.TabIndex = 0;
            this.metaDataCollectionListView.UseCompatibleStateImageBehavior = false;
            this.metaDataCollectionListView.View = System.Windows.Forms.View.Details;
            this.metaDataCollectionListView.DoubleClick += new System.EventHandler(this.metaDataCollectionListView_DoubleClick);
            this.metaDataCollectionListView.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.schemaListView_ItemSelectionChanged);
            // 
            // getSchemaBtn
            // 
            this.getSchemaBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.getSchemaBtn.Location = new System.Drawing.Point(3, 166);
            this.getSchemaBtn.Name = "getSchemaBtn";
            this.getSchemaBtn.Size = new System.Drawing.Size(244, 23);
            this.getSchemaBtn.TabIndex = 1;
            this.getSchemaBtn.Text = "Get Schema";
            this.getSchemaBtn.UseVisualStyleBackColor = true;
            this.getSchemaBtn.Click += new System.EventHandler(this.getSchemaBtn_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.restrictionsListView);
            this.groupBox7.Controls.Add(this.getSchemaWithRestrictionsBtn);
            this.groupBox7.Controls.Add(this.metaDataCollectionNameLbl);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox7.Location = new System.Drawing.Point(0, 0);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(300, 200);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Restrictions (double-click a value to edit it)";
            // 
            // restrictionsListView
            // 
            this.restrictionsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.restrictionsListView.FullRowSelect = true;
            this.restrictionsListView.HideSelection = false;
            this.restrictionsListView.LabelEdit = true;
            this.restrictionsListView.Location = new System.Drawing.Point(3, 29);
            this.restrictionsListView.MultiSelect = false;
            this.restrictionsListView.Name = "restrictionsListView";
            this.restrictionsListView.Size = new System.Drawing.Size(244, 137);
            this.restrictionsListView.TabIndex = 1;
            this.restrictionsListView.UseCompatibleStateImageBehavior = false;
            this.restrictionsListView.View = System.Windows.Forms.View.Details;
            this.restrictionsListView.DoubleClick += new System.EventHandler(this.restrictionsListView_DoubleClick);
            // 
            // getSchemaWithRestrictionsBtn
            // 
            this.getSchemaWithRestrictionsBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.getSchemaWithRestrictionsBtn.Location = new System.Drawing.Point(3, 166);
            this.getSchemaWithRestrictionsBtn.Name = "getSchemaWithRestrictionsBtn";
            this.getSchemaWithRestrictionsBtn.Size = new System.Drawing.Size(244, 23);
            this.getSchemaWithRestrictionsBtn.TabIndex = 2;
            this.getSchemaWithRestrictionsBtn.Text = "Get Schema with Restrictions";
            this.getSchemaWithRestrictionsBtn.UseVisualStyleBackColor = true;
            this.getSchemaWithRestrictionsBtn.Click += new System.EventHandler(this.getSchemaWithRestrictionsBtn_Click);
            // 
            // metaDataCollectionNameLbl
            // 
            this.metaDataCollectionNameLbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.metaDataCollectionNameLbl.Location = new System.Drawing.Point(3, 16);
            this.metaDataCollectionNameLbl.Name = "metaDataCollectionNameLbl";
            this.metaDataCollectionNameLbl.Size = new System.Drawing.Size(244, 13);
            this.metaDataCollectionNameLbl.TabIndex = 0;
            // 
            // schemaGroupBox
            // 
            this.schemaGroupBox.Controls.Add(this.schemaDataGridView);
            this.schemaGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schemaGroupBox.Location = new System.Drawing.Point(0, 0);
            this.schemaGroupBox.Name = "schemaGroupBox";
            this.schemaGroupBox.Size = new System.Drawing.Size(300, 200);
            this.schemaGroupBox.TabIndex = 0;
            this.schemaGroupBox.TabStop = false;
            this.schemaGroupBox.Text = "Schema";
            // 
            // schemaDataGridView
            // 
            this.schemaDataGridView.AllowUserToAddRows = false;
            this.schemaDataGridView.AllowUserToDeleteRows = false;
            this.schemaDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schemaDataGridView.Location = new System.Drawing.Point(3, 16);
            this.schemaDataGridView.Name = "schemaDataGridView";
            this.schemaDataGridView.ReadOnly = true;
            this.schemaDataGridView.Size = new System.Drawing.Size(700, 400);
            this.schemaDataGridView.TabIndex = 0;
            // 
            // executionHistoryGroupBox
            // 
            this.executionHistoryGroupBox.Controls.Add(this.executionListView);
            this.executionHistoryGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.executionHistoryGroupBox.Location = new System.Drawing.Point(0, 0);
            this.executionHistoryGroupBox.Name = "executionHistoryGroupBox";
            this.executionHistoryGroupBox.Size = new System.Drawing.Size(300, 200);
            this.executionHistoryGroupBox.TabIndex = 0;
            this.executionHistoryGroupBox.TabStop = false;
            this.executionHistoryGroupBox.Text = "Execution History";
            // 
            // executionListView
            // 
            this.executionListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Line});
            this.executionListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.executionListView.FullRowSelect = true;
            this.executionListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.executionListView.Location = new System.Drawing.Point(3, 16);
            this.executionListView.Name = "executionListView";
            this.executionListView.Size = new System.Drawing.Size(994, 129);
            this.executionListView.TabIndex = 0;
            this.executionListView.UseCompatibleStateImageBehavior = false;
            this.executionListView.View = System.Windows.Forms.View.Details;
            // 
            // historyContextMenuStrip
            // 
            this.historyContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.appendSQLcommandToolStripMenuItem,
            this.reconnectToolStripMenuItem,
            this.toolStripSeparator3,
            this.collapseAllToolStripMenuItem,
            this.expandAllToolStripMenuItem,
            this.toolStripSeparator5,
            this.removeRBTransactionsBtn,
            this.toolStripSeparator14,
            this.saveHistoryToolStripMenuItem1});
            this.historyContextMenuStrip.Name = "historyContextMenuStrip";
            this.historyContextMenuStrip.Size = new System.Drawing.Size(240, 100);
            this.historyContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // appendSQLcommandToolStripMenuItem
            // 
            this.appendSQLcommandToolStripMenuItem.Name = "appendSQLcommandToolStripMenuItem";
            this.appendSQLcommandToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.appendSQLcommandToolStripMenuItem.Text = "&Append SQL Command";
            this.appendSQLcommandToolStripMenuItem.Click += new System.EventHandler(this.appendSQLcommandToolStripMenuItem_Click);
            // 
            // reconnectToolStripMenuItem
            // 
            this.reconnectToolStripMenuItem.Name = "reconnectToolStripMenuItem";
            this.reconnectToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.reconnectToolStripMenuItem.Text = "&Reconnect";
            this.reconnectToolStripMenuItem.Click += new System.EventHandler(this.reconnectSessionMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(217, 6);
            // 
            // collapseAllToolStripMenuItem
            // 
            this.collapseAllToolStripMenuItem.Name = "collapseAllToolStripMenuItem";
            this.collapseAllToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.collapseAllToolStripMenuItem.Text = "&Collapse All";
            this.collapseAllToolStripMenuItem.Click += new System.EventHandler(this.collapseAllToolStripMenuItem_Click);
            // 
            // expandAllToolStripMenuItem
            // 
            this.expandAllToolStripMenuItem.Name = "expandAllToolStripMenuItem";
            this.expandAllToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.expandAllToolStripMenuItem.Text = "&Expand All";
            this.expandAllToolStripMenuItem.Click += new System.EventHandler(this.expandAllToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(217, 6);
            // 
            // removeRBTransactionsBtn
            // 
            this.removeRBTransactionsBtn.Name = "removeRBTransactionsBtn";
            this.removeRBTransactionsBtn.Size = new System.Drawing.Size(220, 22);
            this.removeRBTransactionsBtn.Text = "Remove Rolled Back &Transactions";
            this.removeRBTransactionsBtn.Click += new System.EventHandler(this.removeRBTransactionsBtn_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(217, 6);
            // 
            // saveHistoryToolStripMenuItem1
            // 
            this.saveHistoryToolStripMenuItem1.Name = "saveHistoryToolStripMenuItem1";
            this.saveHistoryToolStripMenuItem1.Size = new System.Drawing.Size(220, 22);
            this.saveHistoryToolStripMenuItem1.Text = "&Save History...";
            this.saveHistoryToolStripMenuItem1.Click += new System.EventHandler(this.saveHistoryToolStripMenuItem1_Click);
            // 
            // valueTableContextMenuStrip
            // 
            this.valueTableContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyValueToolStripMenuItem});
            this.valueTableContextMenuStrip.Name = "valueTableContextMenuStrip";
            this.valueTableContextMenuStrip.Size = new System.Drawing.Size(240, 100);
            this.valueTableContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.valueTableContextMenuStrip_Opening);
            // 
            // copyValueToolStripMenuItem
            // 
            this.copyValueToolStripMenuItem.Name = "copyValueToolStripMenuItem";
            this.copyValueToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.copyValueToolStripMenuItem.Text = "&Copy Value";
            this.copyValueToolStripMenuItem.Click += new System.EventHandler(this.copyValueToolStripMenuItem_Click);
            // 
            // resultsContextMenuStrip
            // 
            this.resultsContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editNameToolStripMenuItem,
            this.toolStripSeparator13,
            this.saveResultContextMenuItem,
            this.saveAllCheckedResultstoFileToolStripMenuItem});
            this.resultsContextMenuStrip.Name = "resultsContextMenuStrip";
            this.resultsContextMenuStrip.Size = new System.Drawing.Size(240, 100);
            this.resultsContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.resultsContextMenuStrip_Opening);
            // 
            // editNameToolStripMenuItem
            // 
            this.editNameToolStripMenuItem.Name = "editNameToolStripMenuItem";
            this.editNameToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.editNameToolStripMenuItem.Text = "&Rename";
            this.editNameToolStripMenuItem.Click += new System.EventHandler(this.editNameToolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(217, 6);
            // 
            // saveResultContextMenuItem
            // 
            this.saveResultContextMenuItem.Name = "saveResultContextMenuItem";
            this.saveResultContextMenuItem.Size = new System.Drawing.Size(220, 22);
            this.saveResultContextMenuItem.Text = "&Save Result to File";
            this.saveResultContextMenuItem.Click += new System.EventHandler(this.saveResultToolStripMenuItem_Click);
            // 
            // saveAllCheckedResultstoFileToolStripMenuItem
            // 
            this.saveAllCheckedResultstoFileToolStripMenuItem.Name = "saveAllCheckedResultstoFileToolStripMenuItem";
            this.saveAllCheckedResultstoFileToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.saveAllCheckedResultstoFileToolStripMenuItem.Text = "Save &All Checked Results to Files...";
            this.saveAllCheckedResultstoFileToolStripMenuItem.Click += new System.EventHandler(this.saveAllResultsToolStripMenuItem_Click);
            // 
            // resultContextMenuStrip
            // 
            this.resultContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewResultToolStripMenuItem,
            this.viewResultSchemaToolStripMenuItem,
            this.toolStripSeparator19,
            this.savetoFileToolStripMenuItem});
            this.resultContextMenuStrip.Name = "resultContextMenuStrip";
            this.resultContextMenuStrip.Size = new System.Drawing.Size(240, 100);
            // 
            // viewResultToolStripMenuItem
            // 
            this.viewResultToolStripMenuItem.Name = "viewResultToolStripMenuItem";
            this.viewResultToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.viewResultToolStripMenuItem.Text = "View &Result";
            this.viewResultToolStripMenuItem.Click += new System.EventHandler(this.viewResultToolStripMenuItem_Click);
            // 
            // viewResultSchemaToolStripMenuItem
            // 
            this.viewResultSchemaToolStripMenuItem.Name = "viewResultSchemaToolStripMenuItem";
            this.viewResultSchemaToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.viewResultSchemaToolStripMenuItem.Text = "View Result &Schema";
            this.viewResultSchemaToolStripMenuItem.Click += new System.EventHandler(this.viewResultSchemaToolStripMenuItem_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(217, 6);
            // 
            // savetoFileToolStripMenuItem
            // 
            this.savetoFileToolStripMenuItem.Name = "savetoFileToolStripMenuItem";
            this.savetoFileToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.savetoFileToolStripMenuItem.Text = "Save to &File...";
            this.savetoFileToolStripMenuItem.Click += new System.EventHandler(this.savetoFileToolStripMenuItem_Click);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Result";
            this.columnHeader1.Width = 150;
            // 
            // parameterColumnHeader
            // 
            this.parameterColumnHeader.Text = "Parameter";
            this.parameterColumnHeader.Width = 80;
            // 
            // valueColumnHeader
            // 
            this.valueColumnHeader.Text = "Value";
            this.valueColumnHeader.Width = 80;
            // 
            // dbTypeColumnHeader
            // 
            this.dbTypeColumnHeader.Text = "DbType";
            this.dbTypeColumnHeader.Width = 60;
            // 
            // tdTypeColumnHeader
            // 
            this.tdTypeColumnHeader.Text = "TdType";
            this.tdTypeColumnHeader.Width = 60;
            // 
            // dbTypeCH
            // 
            this.dbTypeCH.Text = "DbType";
            this.dbTypeCH.Width = 100;
            // 
            // nameCH
            // 
            this.nameCH.Text = "Name";
            this.nameCH.Width = 120;
            // 
            // dirCH
            // 
            this.dirCH.Text = "Direction";
            this.dirCH.Width = 100;
            // 
            // sizeCH
            // 
            this.sizeCH.Text = "Size";
            this.sizeCH.Width = 60;
            // 
            // tdTypeCH
            // 
            this.tdTypeCH.Text = "TdType";
            this.tdTypeCH.Width = 100;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Collection";
            this.columnHeader2.Width = 180;
            // 
            // Line
            // 
            this.Line.Text = "Line";
            this.Line.Width = 960;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.advancedSplitContainer);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.Text = "QueryAll";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.mainForm_FormClosing);
            this.Load += new System.EventHandler(this.mainForm_Load);
            this.resultContextMenuStrip.ResumeLayout(false);
            this.resultsContextMenuStrip.ResumeLayout(false);
            this.valueTableContextMenuStrip.ResumeLayout(false);
            this.historyContextMenuStrip.ResumeLayout(false);
            this.executionHistoryGroupBox.ResumeLayout(false);
            this.executionHistoryGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.schemaDataGridView)).EndInit();
            this.schemaGroupBox.ResumeLayout(false);
            this.schemaGroupBox.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.restrictionsSplitContainer.Panel1.ResumeLayout(false);
            this.restrictionsSplitContainer.Panel2.ResumeLayout(false);
            this.restrictionsSplitContainer.ResumeLayout(false);
            this.schemaSplitContainer.Panel1.ResumeLayout(false);
            this.schemaSplitContainer.Panel2.ResumeLayout(false);
            this.schemaSplitContainer.ResumeLayout(false);
            this.schemaTabPage.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.splitContainer7.Panel1.ResumeLayout(false);
            this.splitContainer7.Panel2.ResumeLayout(false);
            this.splitContainer7.ResumeLayout(false);
            this.parametersTabPage.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resultDataGridView)).EndInit();
            this.resultGroupBox.ResumeLayout(false);
            this.resultGroupBox.PerformLayout();
            this.resultsGroupBox.ResumeLayout(false);
            this.resultsGroupBox.PerformLayout();
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel2.ResumeLayout(false);
            this.splitContainer5.ResumeLayout(false);
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.resultsSplitContainer.Panel1.ResumeLayout(false);
            this.resultsSplitContainer.Panel2.ResumeLayout(false);
            this.resultsSplitContainer.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.historySplitContainer.Panel1.ResumeLayout(false);
            this.historySplitContainer.Panel2.ResumeLayout(false);
            this.historySplitContainer.ResumeLayout(false);
            this.mainSplitContainer.Panel1.ResumeLayout(false);
            this.mainSplitContainer.Panel2.ResumeLayout(false);
            this.mainSplitContainer.ResumeLayout(false);
            this.mainTabPage.ResumeLayout(false);
            this.mainTabControl.ResumeLayout(false);
            this.advancedSplitContainer.Panel1.ResumeLayout(false);
            this.advancedSplitContainer.Panel2.ResumeLayout(false);
            this.advancedSplitContainer.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
