/*
 * A Windows Forms dialog lets the user choose a level from 0 to 6 for each of thirteen named
 * components and writes each choice as an `add` element with `name` and `value` under
 * configuration/system.diagnostics/switches in a .config file. The same file also gets a
 * `TextWriterTraceListener` that points at a chosen log path. On Save, save_Click either builds a
 * fresh document from the diagnosticString template (CreateNewFile) or loads and merges into an
 * existing one (AppendData). Both routes then pass through UpdateLogFile and save the document
 * back to disk. The value written for a component is its combo box's SelectedIndex, so the order
 * of items in each list is the level that gets stored.
 */
namespace WindowsApplication1
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using System.IO;
    using System.Xml;

    public class SetLogLevel : Form
    {
        private OpenFileDialog configFileDialog;
        private OpenFileDialog logFileDialog;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Composite-format template with a single `{0}` placeholder for the listener path, and an
        /// empty switches element that callers fill in. CreateNewFile and UpdateLogFile format it
        /// first. AppendData loads it raw, so the imported listener briefly holds the literal `{0}`
        /// until UpdateLogFile overwrites it. Any literal brace added to this text would make
        /// String.Format throw.
        /// </summary>
        private string diagnosticString = "<?xml version='1.0' encoding='utf-8'?> <configuration> <system.diagnostics> <switches> </switches>" 
            + "<trace autoflush='true' indentsize='2'><listeners> <add name='TdListener' type='System.Diagnostics.TextWriterTraceListener' initializeData='{0}' /></listeners> </trace> </system.diagnostics> </configuration>";
        //
        // Constructors
        //
        public SetLogLevel() { }

        /// <summary>
        /// InitializeComponent must run first, because InitializeFields and InitializeEvents use
        /// the controls it creates. defaultSwitch becomes SelectedIndex for every combo box, so it
        /// has to be -1 or an index from 0 to 6. Any other value makes the ComboBox throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public SetLogLevel(int defaultSwitch)
        {
            InitializeComponent();
            InitializeFields(defaultSwitch);
            InitializeEvents();
            
            // Create the Open File Dialogs
            configFileDialog = new OpenFileDialog();
            // The config picker only accepts existing files, because Save merges into the file it
            // names.
            configFileDialog.CheckFileExists = true;
            configFileDialog.CheckPathExists = true;
            configFileDialog.Filter = "Configuration (*.config)|*.config|Applications (*.exe)|*.exe|All Files (*.*)|*.*";
            configFileDialog.FilterIndex = 0;
            
            
            logFileDialog = new OpenFileDialog();
            // The log picker may name a file that does not exist yet, since the trace listener
            // creates it when it writes.
            logFileDialog.CheckFileExists = false;
            logFileDialog.CheckPathExists = true;
            logFileDialog.Filter = "Log Files (*.log)|*.log|All Files (*.*)|*.*";
            logFileDialog.FilterIndex = 0;
        }

        private void InitializeFields(int defaultSwitch)
        {
            // DefaultLevel starts at the same index as every component box, so Apply Level
            // immediately reproduces the initial state.
            DefaultLevel.SelectedIndex = defaultSwitch;

            TdCommand.SelectedIndex = defaultSwitch;
            TdConnection.SelectedIndex = defaultSwitch;
            TdDataAdapter.SelectedIndex = defaultSwitch;
            TdDataReader.SelectedIndex = defaultSwitch;
            TdError.SelectedIndex = defaultSwitch;
            TdException.SelectedIndex = defaultSwitch;
            TdLobs.SelectedIndex = defaultSwitch;
            TdParameter.SelectedIndex = defaultSwitch;
            TdSchemaCollections.SelectedIndex = defaultSwitch;
            TdTransaction.SelectedIndex = defaultSwitch;
            TdTypes.SelectedIndex = defaultSwitch;
            TdWpLcc.SelectedIndex = defaultSwitch;
            TdWpSession.SelectedIndex = defaultSwitch;
            // Initial listener path. browseLog_Click replaces it, and both save routes read it
            // when writing initializeData.
            logFileText.Text = "c:\\TdTrace.log";
        }

        private void InitializeEvents()
        {
            save.Click += new EventHandler(save_Click);
            Exit.Click += new EventHandler(exit_Click);
            applyLevel.Click += new EventHandler(applyLevel_Click);
            browse.Click += new EventHandler(browse_Click);
            browseLog.Click += new EventHandler(browseLog_Click);
            help.Click += new EventHandler(help_Click);
        }

        private void save_Click(object sender, EventArgs e)
        {
            String configFile = configFileText.Text;

            // Only the empty string is rejected; a name made of spaces goes on to the file checks.
            if (configFileText.Text == "")
            {
                MessageBox.Show("A configuration file has not been specified", "Error");
                return;
            }

           
            // The match is ordinal and case-sensitive. For example, "app.config" goes straight to
            // AppendData without an existence check, and a load failure is reported there.
            // "MyApp.exe" falls to the else branch and becomes "MyApp.exe.config". "A.CONFIG" does
            // not match and becomes "A.CONFIG.config".
            if (configFile.EndsWith("config", StringComparison.Ordinal))
            {
                // File already exists, simply append data to file
                AppendData(configFile);
            }
            else
            {
                configFile = configFile + ".config";

                // If the user answers No, nothing is written.
                if (!File.Exists(configFile))
                {
                    // New configuration file
                    if (DialogResult.Yes == MessageBox.Show("Configuration File does not exist.  Create File?", "Configuration File", MessageBoxButtons.YesNo))
                        CreateNewFile(configFile);

                }
                else
                {
                    // File already exists, simply append data to file
                    AppendData(configFile);
               }
            }
        }

        private void exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void help_Click(object sender, EventArgs e)
        {
            // Shown modally with this form as owner, so the settings form is blocked until help
            // closes.
            Form helpMsg = new helpForm();
            helpMsg.ShowDialog(this);
        }

        private void applyLevel_Click(object sender, EventArgs e)
        {
            // Copies the chosen item into every component box. The match works because every list
            // holds equal strings in the same order, so the resulting SelectedIndex equals
            // DefaultLevel's.
            TdCommand.SelectedItem = DefaultLevel.SelectedItem;
            TdConnection.SelectedItem = DefaultLevel.SelectedItem;
            TdDataAdapter.SelectedItem = DefaultLevel.SelectedItem;
            TdDataReader.SelectedItem = DefaultLevel.SelectedItem;
            TdError.SelectedItem = DefaultLevel.SelectedItem;
            TdException.SelectedItem = DefaultLevel.SelectedItem;
            TdLobs.SelectedItem = DefaultLevel.SelectedItem;
            TdParameter.SelectedItem = DefaultLevel.SelectedItem;
            TdSchemaCollections.SelectedItem = DefaultLevel.SelectedItem;
            TdTransaction.SelectedItem = DefaultLevel.SelectedItem;
            TdTypes.SelectedItem = DefaultLevel.SelectedItem;
            TdWpLcc.SelectedItem = DefaultLevel.SelectedItem;
            TdWpSession.SelectedItem = DefaultLevel.SelectedItem;
        }

        private void browse_Click(object sender, EventArgs e)
        {
            DialogResult dr = configFileDialog.ShowDialog();

            // Any result other than Cancel or Abort, such as OK, copies the chosen path into the
            // text box.
            if (DialogResult.Cancel != dr && DialogResult.Abort != dr)
            {
                configFileText.Text = configFileDialog.FileName;
            }
        }

        private void browseLog_Click(object sender, EventArgs e)
        {
            // The result is held in the form's own DialogResult property and then filtered the
            // same way as in browse_Click.
            DialogResult = logFileDialog.ShowDialog();

            if (DialogResult.Cancel != DialogResult && DialogResult.Abort != DialogResult)
            {
                logFileText.Text = logFileDialog.FileName;
            }
        }

        /// <summary>
        /// Creates `&lt;add name=component value=N/&gt;` through node.OwnerDocument, so the element
        /// belongs to the document it is appended to, and adds it as the last child. For example,
        /// TdError at index 3 yields name="TdError" value="3". There is no duplicate check here;
        /// AppendSwitch does the lookup when entries may already exist.
        /// </summary>
        private void AppendAddNode(String component, int value, XmlNode node)
        {
            XmlElement elem = node.OwnerDocument.CreateElement("add");
            XmlAttribute attName = elem.SetAttributeNode("name", "");
            XmlAttribute attValue= elem.SetAttributeNode("value", "");
            attName.Value = component;
            attValue.Value = value.ToString();
            node.AppendChild(elem);

        }

        private void CreateNewFile(String configFile)
        {
            XmlDocument xml = new XmlDocument();
            // The log path goes into a single-quoted attribute inside raw XML text, so it is
            // escaped first; for example "c:\a&b.log" becomes "c:\a&amp;b.log", since a bare & or
            // ' would make LoadXml throw.
            String configData = String.Format(diagnosticString, System.Security.SecurityElement.Escape(logFileText.Text));
            xml.LoadXml(configData);
            // Finds the template's empty switches element, which the thirteen calls below fill in
            // the fixed order shown.
            XmlNode node = xml.DocumentElement.SelectSingleNode("descendant::switches");
            
            AppendAddNode("TdCommand", TdCommand.SelectedIndex, node);
            AppendAddNode("TdConnection", TdConnection.SelectedIndex, node);
            AppendAddNode("TdDataAdapter", TdDataAdapter.SelectedIndex, node);
            AppendAddNode("TdDataReader", TdDataReader.SelectedIndex, node);
            AppendAddNode("TdError", TdError.SelectedIndex, node);
            AppendAddNode("TdException", TdException.SelectedIndex, node);
            AppendAddNode("TdLobs", TdLobs.SelectedIndex, node);
            AppendAddNode("TdParameter", TdParameter.SelectedIndex, node);
            AppendAddNode("TdSchemaCollections", TdSchemaCollections.SelectedIndex, node);
            AppendAddNode("TdTransaction", TdTransaction.SelectedIndex, node);
            AppendAddNode("TdTypes", TdTypes.SelectedIndex, node);
            AppendAddNode("TdWpLcc", TdWpLcc.SelectedIndex, node);
            AppendAddNode("TdWpSession", TdWpSession.SelectedIndex, node);

            // The template already holds the TdListener entry, so UpdateLogFile takes its first
            // branch and rewrites initializeData with the unescaped path. XmlElement.SetAttribute
            // handles escaping on save.
            UpdateLogFile(xml, logFileText.Text);
            
            // Creates or overwrites the file at configFile. Write errors are not caught here and
            // propagate to the Click handler.
            xml.Save(configFile);
        }

        /// <summary>
        /// Updates a component's entry in place or adds it. The XPath is built by concatenation,
        /// which works because every caller passes one of the fixed component names, none of which
        /// contain a quote. When the name appears more than once, only the first match is changed.
        /// </summary>
        private void AppendSwitch(XmlNode switchNode, String component, int value)
        {
            //Search for existing node
            XmlNode node = switchNode.SelectSingleNode(@"child::add[@name='" + component + @"']");
            // No entry for this component yet, so a new one is appended after the existing
            // children.
            if (null == node)
            {
                AppendAddNode(component, value, switchNode);
            }
            else
            {
                // Modify Attribute
                ((XmlElement)node).SetAttribute("value", value.ToString());
            }
        }

        private void AppendData(String configFile)
        {
            XmlDocument xml = new XmlDocument();
            // With no resolver, external resources such as a referenced DTD are not fetched while
            // loading.
            xml.XmlResolver = null;

            try
            {
                xml.Load(configFile);
            }
            // A file that is missing, locked or malformed is reported and left as it is.
            catch (Exception xe)
            {
                MessageBox.Show(xe.Message);
                return;
            }

            // The path is absolute, so it is evaluated from the document root regardless of the
            // context node.
            XmlNode switchNode = xml.DocumentElement.SelectSingleNode(@"/configuration/system.diagnostics/switches");

            // If the required system.diagnostics/switches node is missing build it.
            if (null == switchNode)
            {

                XmlDocument tempXML = new XmlDocument();

                // The template is loaded without formatting; only its element structure is
                // borrowed here.
                tempXML.LoadXml(diagnosticString);
                XmlNode diagnosticsNode = xml.SelectSingleNode(@"/configuration/system.diagnostics");
                XmlNode importNode;
                XmlNode importNode2;
                
                // If the configuration file exists but doesn't have the system. diagnostics node,  insert the diagnostics
                // node.  
                if(null == diagnosticsNode)
                {
                    // The whole template system.diagnostics is imported, covering both the empty
                    // switches element and the trace listener. UpdateLogFile later sets the
                    // listener's real path.
                    XmlNode diagNode = tempXML.DocumentElement.SelectSingleNode(@"/configuration/system.diagnostics");

                    importNode = xml.ImportNode(diagNode, true);
                    // Insert the diagnostics node and all switches
                    xml.DocumentElement.AppendChild(importNode);
                }
                else
                {
                    // system.diagnostics already exists, so only an empty switches element is
                    // grafted in, and any existing trace settings stay as they are.
                    XmlNode switchNodei = tempXML.DocumentElement.SelectSingleNode(@"/configuration/system.diagnostics/switches");
                    importNode2 = xml.ImportNode(switchNodei, true);
                    // Insert just the switches node
                    xml.DocumentElement.SelectSingleNode(@"/configuration/system.diagnostics").AppendChild(importNode2);
                
                }
                // Append the switches to the node
                XmlNode node = xml.DocumentElement.SelectSingleNode(@"/configuration/system.diagnostics/switches");

                // The switches element was just created empty, so entries are appended without the
                // lookup AppendSwitch performs.
                AppendAddNode("TdCommand", TdCommand.SelectedIndex, node);
                AppendAddNode("TdConnection", TdConnection.SelectedIndex, node);
                AppendAddNode("TdDataAdapter", TdDataAdapter.SelectedIndex, node);
                AppendAddNode("TdDataReader", TdDataReader.SelectedIndex, node);
                AppendAddNode("TdError", TdError.SelectedIndex, node);
                AppendAddNode("TdException", TdException.SelectedIndex, node);
                AppendAddNode("TdLobs", TdLobs.SelectedIndex, node);
                AppendAddNode("TdParameter", TdParameter.SelectedIndex, node);
                AppendAddNode("TdSchemaCollections", TdSchemaCollections.SelectedIndex, node);
                AppendAddNode("TdTransaction", TdTransaction.SelectedIndex, node);
                AppendAddNode("TdTypes", TdTypes.SelectedIndex, node);
                AppendAddNode("TdWpLcc", TdWpLcc.SelectedIndex, node);
                AppendAddNode("TdWpSession", TdWpSession.SelectedIndex, node);
            }
            else
            {
                // The existing switches element is merged. Each of the thirteen components is
                // updated or added, and entries with other names are left untouched.
                AppendSwitch(switchNode, "TdCommand", TdCommand.SelectedIndex);
                AppendSwitch(switchNode, "TdConnection", TdConnection.SelectedIndex);
                AppendSwitch(switchNode, "TdDataAdapter", TdDataAdapter.SelectedIndex);
                AppendSwitch(switchNode, "TdDataReader", TdDataReader.SelectedIndex);
                AppendSwitch(switchNode, "TdError", TdError.SelectedIndex);
                AppendSwitch(switchNode, "TdException", TdException.SelectedIndex);
                AppendSwitch(switchNode, "TdLobs", TdLobs.SelectedIndex);
                AppendSwitch(switchNode, "TdParameter", TdParameter.SelectedIndex);
                AppendSwitch(switchNode, "TdSchemaCollections", TdSchemaCollections.SelectedIndex);
                AppendSwitch(switchNode, "TdTransaction", TdTransaction.SelectedIndex);
                AppendSwitch(switchNode, "TdTypes", TdTypes.SelectedIndex);
                AppendSwitch(switchNode, "TdWpLcc", TdWpLcc.SelectedIndex);
                AppendSwitch(switchNode, "TdWpSession", TdWpSession.SelectedIndex);
            }

            // By this point system.diagnostics is guaranteed to exist, which UpdateLogFile's last
            // branch relies on.
            UpdateLogFile(xml, logFileText.Text);
            // Writes the merged document back to the file it was loaded from.
            xml.Save(configFile);
        }

        /// <summary>
        /// Makes sure a TdListener entry carries logFile. It checks from the deepest existing
        /// element up: the listener itself, then listeners, then trace. It grafts in the matching
        /// part of the formatted template at the first level it finds and returns there. Attributes
        /// already present on an existing trace element, such as autoflush, are kept.
        /// </summary>
        private void UpdateLogFile(XmlDocument xml, String logFile)
        {
            XmlNode node = xml.DocumentElement.SelectSingleNode(@"/configuration/system.diagnostics/trace/listeners/add[@name='TdListener']");

            // The listener already exists, so only its path changes; its type and any other
            // attributes are kept.
            if (null != node)
            {
                ((XmlElement)node).SetAttribute("initializeData", logFile);
            }
            else
            {
                XmlDocument tempXML = new XmlDocument();
                // Escaped before formatting so that a path containing & or ' still parses as XML.
                // The imported nodes then carry the real path.
                String configData = String.Format(diagnosticString, System.Security.SecurityElement.Escape(logFile));

                tempXML.LoadXml(configData);
                XmlNode missingNode = xml.DocumentElement.SelectSingleNode(@"/configuration/system.diagnostics/trace/listeners");

                // listeners exists without TdListener, so only the add element is imported. Other
                // listeners are kept.
                if (null != missingNode)
                {
                    // Add node
                   XmlNode importNodeBase = tempXML.DocumentElement.SelectSingleNode(@"/configuration/system.diagnostics/trace/listeners/add[@name='TdListener']");

                    XmlNode importElem = xml.ImportNode(importNodeBase, true);
                    missingNode.AppendChild(importElem);
                    return;
                }
                
                // No listeners element, so the template's listeners is imported with TdListener
                // inside it.
                missingNode = xml.DocumentElement.SelectSingleNode(@"/configuration/system.diagnostics/trace");
                if (null != missingNode)
                {
                    // Insert the Listeners Node
                    XmlNode importNodeBase = tempXML.DocumentElement.SelectSingleNode(@"/configuration/system.diagnostics/trace/listeners");
                    XmlNode importElem = xml.ImportNode(importNodeBase, true);
                    missingNode.AppendChild(importElem);
                    return;
                }
                
                // No trace element either, so the whole template trace, including autoflush and
                // indentsize, is placed under system.diagnostics.
                missingNode = tempXML.DocumentElement.SelectSingleNode(@"/configuration/system.diagnostics/trace");
                XmlNode importElement = xml.ImportNode(missingNode, true);
                // Both callers guarantee system.diagnostics exists, either through the template or
                // through AppendData's grafting.
                XmlNode context = xml.DocumentElement.SelectSingleNode(@"/configuration/system.diagnostics");
                context.AppendChild(importElement);
                return;
                
            }

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// This method sets up the form and the components that it contains. The contents of the method
        /// were generated using the .Net Form Designer and should not be modified. 
        /// </summary>
        private void InitializeComponent()
        {
            this.TdCommand = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.TdConnection = new System.Windows.Forms.ComboBox();
            this.TdDataAdapter = new System.Windows.Forms.ComboBox();
            this.TdDataReader = new System.Windows.Forms.ComboBox();
            this.TdError = new System.Windows.Forms.ComboBox();
            this.TdException = new System.Windows.Forms.ComboBox();
            this.TdLobs = new System.Windows.Forms.ComboBox();
            this.TdTypes = new System.Windows.Forms.ComboBox();
            this.TdWpSession = new System.Windows.Forms.ComboBox();
            this.TdParameter = new System.Windows.Forms.ComboBox();
            this.TdTransaction = new System.Windows.Forms.ComboBox();
            this.save = new System.Windows.Forms.Button();
            this.Exit = new System.Windows.Forms.Button();
            this.help = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.DefaultLevel = new System.Windows.Forms.ComboBox();
            this.applyLevel = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.configFileText = new System.Windows.Forms.TextBox();
            this.browse = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.logFileText = new System.Windows.Forms.TextBox();
            this.browseLog = new System.Windows.Forms.Button();
            this.TdSchemaCollections = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.TdWpLcc = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // TdCommand
            // 
            this.TdCommand.FormattingEnabled = true;
            this.TdCommand.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.TdCommand.Items.AddRange(new object[] {
            "0 -- Disabled",
            "1 -- Error",
            "2 -- Warning",
            "3 -- Informational",
            "4 -- Trace External",
            "5 -- Trace Internal",
            "6 -- Debug"});
            this.TdCommand.Location = new System.Drawing.Point(192, 128);
            this.TdCommand.Name = "TdCommand";
            this.TdCommand.Size = new System.Drawing.Size(114, 21);
            this.TdCommand.TabIndex = 5;
            
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(80, 128);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "TdCommand";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(80, 160);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "TdConnection";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(80, 192);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "TdDataAdapter";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(78, 223);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "TdDataReader";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(78, 257);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "TdError";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(78, 325);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(43, 13);
            this.label6.TabIndex = 7;
            this.label6.Text = "TdLobs";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(78, 291);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(67, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "TdException";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(78, 351);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 13);
            this.label8.TabIndex = 9;
            this.label8.Text = "TdParameter";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(78, 419);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(76, 13);
            this.label9.TabIndex = 10;
            this.label9.Text = "TdTransaction";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(78, 453);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(49, 13);
            this.label10.TabIndex = 11;
            this.label10.Text = "TdTypes";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(78, 513);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(74, 13);
            this.label11.TabIndex = 12;
            this.label11.Text = "TdWpSession";
            // 
            // TdConnection
            // 
            this.TdConnection.FormattingEnabled = true;
            this.TdConnection.Items.AddRange(new object[] {
            "0 -- Disabled",
            "1 -- Error",
            "2 -- Warning",
            "3 -- Informational",
            "4 -- Trace External",
            "5 -- Trace Internal",
            "6 -- Debug"});
            this.TdConnection.Location = new System.Drawing.Point(192, 160);
            this.TdConnection.Name = "TdConnection";
            this.TdConnection.Size = new System.Drawing.Size(114, 21);
            this.TdConnection.TabIndex = 6;
            // 
            // TdDataAdapter
            // 
            this.TdDataAdapter.FormattingEnabled = true;
            this.TdDataAdapter.Items.AddRange(new object[] {
            "0 -- Disabled",
            "1 -- Error",
            "2 -- Warning",
            "3 -- Informational",
            "4 -- Trace External",
            "5 -- Trace Internal",
            "6 -- Debug"});
            this.TdDataAdapter.Location = new System.Drawing.Point(192, 192);
            this.TdDataAdapter.Name = "TdDataAdapter";
            this.TdDataAdapter.Size = new System.Drawing.Size(114, 21);
            this.TdDataAdapter.TabIndex = 7;
            // 
            // TdDataReader
            // 
            this.TdDataReader.FormattingEnabled = true;
            this.TdDataReader.Items.AddRange(new object[] {
            "0 -- Disabled",
            "1 -- Error",
            "2 -- Warning",
            "3 -- Informational",
            "4 -- Trace External",
            "5 -- Trace Internal",
            "6 -- Debug"});
            this.TdDataReader.Location = new System.Drawing.Point(192, 224);
            this.TdDataReader.Name = "TdDataReader";
            this.TdDataReader.Size = new System.Drawing.Size(114, 21);
            this.TdDataReader.TabIndex = 8;
            // 
            // TdError
            // 
            this.TdError.FormattingEnabled = true;
            this.TdError.Items.AddRange(new object[] {
            "0 -- Disabled",
            "1 -- Error",
            "2 -- Warning",
            "3 -- Informational",
            "4 -- Trace External",
            "5 -- Trace Internal",
            "6 -- Debug"});
            this.TdError.Location = new System.Drawing.Point(192, 256);
            this.TdError.Name = "TdError";
            this.TdError.Size = new System.Drawing.Size(114, 21);
            this.TdError.TabIndex = 9;
            // 
            // TdException
            // 
            this.TdException.FormattingEnabled = true;
            this.TdException.Items.AddRange(new object[] {
            "0 -- Disabled",
            "1 -- Error",
            "2 -- Warning",
            "3 -- Informational",
            "4 -- Trace External",
            "5 -- Trace Internal",
            "6 -- Debug"});
            this.TdException.Location = new System.Drawing.Point(192, 288);
            this.TdException.Name = "TdException";
            this.TdException.Size = new System.Drawing.Size(114, 21);
            this.TdException.TabIndex = 10;
            // 
            // TdLobs
            // 
            this.TdLobs.FormattingEnabled = true;
            this.TdLobs.Items.AddRange(new object[] {
            "0 -- Disabled",
            "1 -- Error",
            "2 -- Warning",
            "3 -- Informational",
            "4 -- Trace External",
            "5 -- Trace Internal",
            "6 -- Debug"});
            this.TdLobs.Location = new System.Drawing.Point(192, 320);
            this.TdLobs.Name = "TdLobs";
            this.TdLobs.Size = new System.Drawing.Size(114, 21);
            this.TdLobs.TabIndex = 11;
            // 
            // TdTypes
            // 
            this.TdTypes.FormattingEnabled = true;
            this.TdTypes.Items.AddRange(new object[] {
            "0 -- Disabled",
            "1 -- Error",
            "2 -- Warning",
            "3 -- Informational",
            "4 -- Trace External",
            "5 -- Trace Internal",
            "6 -- Debug"});
            this.TdTypes.Location = new System.Drawing.Point(192, 448);
            this.TdTypes.Name = "TdTypes";
            this.TdTypes.Size = new System.Drawing.Size(114, 21);
            this.TdTypes.TabIndex = 15;
            // 
            // TdWpSession
            // 
            this.TdWpSession.FormattingEnabled = true;
            this.TdWpSession.Items.AddRange(new object[] {
            "0 -- Disabled",
            "1 -- Error",
            "2 -- Warning",
            "3 -- Informational",
            "4 -- Trace External",
            "5 -- Trace Internal",
            "6 -- Debug"});
            this.TdWpSession.Location = new System.Drawing.Point(192, 512);
            this.TdWpSession.Name = "TdWpSession";
            this.TdWpSession.Size = new System.Drawing.Size(114, 21);
            this.TdWpSession.TabIndex = 17;
            // 
            // TdParameter
            // 
            this.TdParameter.FormattingEnabled = true;
            this.TdParameter.Items.AddRange(new object[] {
            "0 -- Disabled",
            "1 -- Error",
            "2 -- Warning",
            "3 -- Informational",
            "4 -- Trace External",
            "5 -- Trace Internal",
            "6 -- Debug"});
            this.TdParameter.Location = new System.Drawing.Point(192, 352);
            this.TdParameter.Name = "TdParameter";
            this.TdParameter.Size = new System.Drawing.Size(114, 21);
            this.TdParameter.TabIndex = 12;
            // 
            // TdTransaction
            // 
            this.TdTransaction.FormattingEnabled = true;
            this.TdTransaction.Items.AddRange(new object[] {
            "0 -- Disabled",
            "1 -- Error",
            "2 -- Warning",
            "3 -- Informational",
            "4 -- Trace External",
            "5 -- Trace Internal",
            "6 -- Debug"});
            this.TdTransaction.Location = new System.Drawing.Point(192, 416);
            this.TdTransaction.Name = "TdTransaction";
            this.TdTransaction.Size = new System.Drawing.Size(114, 21);
            this.TdTransaction.TabIndex = 14;
            // 
            // save
            // 
            this.save.Location = new System.Drawing.Point(38, 592);
            this.save.Name = "save";
            this.save.Size = new System.Drawing.Size(75, 27);
            this.save.TabIndex = 20;
            this.save.Text = "Save";
            this.save.UseVisualStyleBackColor = true;
            // 
            // Exit
            // 
            this.Exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Exit.Location = new System.Drawing.Point(175, 592);
            this.Exit.Name = "Exit";
            this.Exit.Size = new System.Drawing.Size(75, 27);
            this.Exit.TabIndex = 21;
            this.Exit.Text = "Exit";
            this.Exit.UseVisualStyleBackColor = true;
        
            // 
            // help
            // 
            this.help.Location = new System.Drawing.Point(312, 592);
            this.help.Name = "help";
            this.help.Size = new System.Drawing.Size(75, 27);
            this.help.TabIndex = 22;
            this.help.Text = "Help";
            this.help.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(78, 105);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(76, 13);
            this.label12.TabIndex = 26;
            this.label12.Text = "Components";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(192, 104);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(102, 13);
            this.label13.TabIndex = 27;
            this.label13.Text = "Log/Trace Level";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(51, 67);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(70, 13);
            this.label14.TabIndex = 28;
            this.label14.Text = "Default Level";
            // 
            // DefaultLevel
            // 
            this.DefaultLevel.FormattingEnabled = true;
            this.DefaultLevel.Items.AddRange(new object[] {
            "0 -- Disabled",
            "1 -- Error",
            "2 -- Warning",
            "3 -- Informational",
            "4 -- Trace External",
            "5 -- Trace Internal",
            "6 -- Debug"});
            this.DefaultLevel.Location = new System.Drawing.Point(131, 64);
            this.DefaultLevel.Name = "DefaultLevel";
            this.DefaultLevel.Size = new System.Drawing.Size(121, 21);
            this.DefaultLevel.TabIndex = 3;
            // 
            // applyLevel
            // 
            this.applyLevel.Location = new System.Drawing.Point(264, 61);
            this.applyLevel.Name = "applyLevel";
            this.applyLevel.Size = new System.Drawing.Size(75, 27);
            this.applyLevel.TabIndex = 4;
            this.applyLevel.Text = "Apply Level";
            this.applyLevel.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(8, 24);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(59, 13);
            this.label15.TabIndex = 32;
            this.label15.Text = "Config File:";
            // 
            // configFileText
            // 
            this.configFileText.Location = new System.Drawing.Point(72, 24);
            this.configFileText.Name = "configFileText";
            this.configFileText.Size = new System.Drawing.Size(272, 20);
            this.configFileText.TabIndex = 1;
            // 
            // browse
            // 
            this.browse.Location = new System.Drawing.Point(352, 21);
            this.browse.Name = "browse";
            this.browse.Size = new System.Drawing.Size(75, 27);
            this.browse.TabIndex = 2;
            this.browse.Text = "Browse...";
            this.browse.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 552);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(47, 13);
            this.label16.TabIndex = 33;
            this.label16.Text = "Log File:";
            // 
            // logFileText
            // 
            this.logFileText.Location = new System.Drawing.Point(72, 552);
            this.logFileText.Name = "logFileText";
            this.logFileText.Size = new System.Drawing.Size(272, 20);
            this.logFileText.TabIndex = 18;
            // 
            // browseLog
            // 
            this.browseLog.Location = new System.Drawing.Point(352, 549);
            this.browseLog.Name = "browseLog";
            this.browseLog.Size = new System.Drawing.Size(75, 27);
            this.browseLog.TabIndex = 19;
            this.browseLog.Text = "Browse...";
            this.browseLog.UseVisualStyleBackColor = true;
            // 
            // TdSchemaCollections
            // 
            this.TdSchemaCollections.FormattingEnabled = true;
            this.TdSchemaCollections.Items.AddRange(new object[] {
            "0 -- Disabled",
            "1 -- Error",
            "2 -- Warning",
            "3 -- Informational",
            "4 -- Trace External",
            "5 -- Trace Internal",
            "6 -- Debug"});
            this.TdSchemaCollections.Location = new System.Drawing.Point(192, 384);
            this.TdSchemaCollections.Name = "TdSchemaCollections";
            this.TdSchemaCollections.Size = new System.Drawing.Size(114, 21);
            this.TdSchemaCollections.TabIndex = 13;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(78, 385);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(110, 13);
            this.label17.TabIndex = 37;
            this.label17.Text = "TdSchemaCollections";
            // 
            // TdWpLcc
            // 
            this.TdWpLcc.FormattingEnabled = true;
            this.TdWpLcc.Items.AddRange(new object[] {
            "0 -- Disabled",
            "1 -- Error",
            "2 -- Warning",
            "3 -- Informational",
            "4 -- Trace External",
            "5 -- Trace Internal",
            "6 -- Debug"});
            this.TdWpLcc.Location = new System.Drawing.Point(192, 480);
            this.TdWpLcc.Name = "TdWpLcc";
            this.TdWpLcc.Size = new System.Drawing.Size(114, 21);
            this.TdWpLcc.TabIndex = 16;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(78, 479);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(55, 13);
            this.label18.TabIndex = 38;
            this.label18.Text = "TdWpLcc";
            // 
            // SetLogLevel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(437, 638);
            this.Controls.Add(this.TdWpLcc);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.TdSchemaCollections);
            this.Controls.Add(this.browseLog);
            this.Controls.Add(this.logFileText);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.browse);
            this.Controls.Add(this.configFileText);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.applyLevel);
            this.Controls.Add(this.DefaultLevel);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.help);
            this.Controls.Add(this.Exit);
            this.Controls.Add(this.save);
            this.Controls.Add(this.TdTransaction);
            this.Controls.Add(this.TdParameter);
            this.Controls.Add(this.TdWpSession);
            this.Controls.Add(this.TdTypes);
            this.Controls.Add(this.TdLobs);
            this.Controls.Add(this.TdException);
            this.Controls.Add(this.TdError);
            this.Controls.Add(this.TdDataReader);
            this.Controls.Add(this.TdDataAdapter);
            this.Controls.Add(this.TdConnection);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TdCommand);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetLogLevel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Set Logging/Tracing Level";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Each component box lists levels 0 to 6 in order. The saved value is the selected
        /// position, not the item text, so reordering items would change the stored levels.
        /// </summary>
        private ComboBox TdCommand;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private ComboBox TdConnection;
        private ComboBox TdDataAdapter;
        private ComboBox TdDataReader;
        private ComboBox TdError;
        private ComboBox TdException;
        private ComboBox TdLobs;
        private ComboBox TdTypes;
        private ComboBox TdWpSession;
        private ComboBox TdParameter;
        private ComboBox TdTransaction;
        private Button save;
        private Button Exit;
        private Button help;
        private Label label12;
        private Label label13;
        private Label label14;
        /// <summary>
        /// Source level for applyLevel_Click; its own value is never written to the config file.
        /// </summary>
        private ComboBox DefaultLevel;
        private Button applyLevel;
        private Label label15;
        /// <summary>
        /// Path typed or browsed for the target file. save_Click may append ".config" to it before
        /// use.
        /// </summary>
        private TextBox configFileText;
        private Button browse;
        private Label label16;
        /// <summary>
        /// Listener path, written to the initializeData attribute on every save.
        /// </summary>
        private TextBox logFileText;
        private Button browseLog;
        private ComboBox TdSchemaCollections;
        private Label label17;
        private ComboBox TdWpLcc;
        private Label label18;
    }
}
