/*
 * Lets the user choose a registered ADO.NET provider and a connection string. On load it lists the
 * provider factories, preselects the caller's index when in range and shows the caller's string.
 * Choosing a provider refills the string list from the per-user Providers section. OK copies the
 * choice back into the public fields and sets dbInvariantName.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

namespace QueryAll
{
    /// <summary>
    /// Picks a registered provider and a connection string. The caller sets connStr and
    /// dbProviderIndex before showing it and reads them, with dbInvariantName, after OK.
    /// </summary>
    public class connectForm : Form
    {
        public string connStr;
        public int dbProviderIndex;
        public string dbInvariantName;
        private DataTable Providers;

        private System.ComponentModel.IContainer components = null;
        private Label providerLbl;
        private ComboBox providerComboBox;
        private Label connStrLbl;
        private ComboBox connStrComboBox;
        private Button okBtn;
        private Button cancelBtn;

        public connectForm()
        {
            InitializeComponent();
        }

        private void connectForm_Load(object sender, EventArgs e)
        {
            // Column 0 of the factory table is the display name and column 2 the invariant name;
            // each combo index equals its row index.
            Providers = DbProviderFactories.GetFactoryClasses();
            foreach (DataRow row in Providers.Rows)
            {
                providerComboBox.Items.Add(row[0].ToString());
            }
            // An index past the end leaves no provider selected, so the saved-string list stays
            // empty.
            if (dbProviderIndex < providerComboBox.Items.Count)
            {
                providerComboBox.SelectedIndex = dbProviderIndex;
            }
            // Set after the selection, whose handler refills the list, so the caller's string is
            // what the box shows.
            connStrComboBox.Text = connStr;
        }

        /// <summary>
        /// Offers the connection strings that connect() saved for the chosen provider.
        /// </summary>
        private void providerComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            string invariantName = Providers.Rows[providerComboBox.SelectedIndex][2].ToString();
            connStrComboBox.Items.Clear();
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);
            NameValueSection section = config.GetSection("Providers") as NameValueSection;
            foreach (string key in section.Settings.AllKeys)
            {
                // Only keys containing the invariant name are offered; the list shows each stored
                // string, not its key.
                if (key.Contains(invariantName))
                {
                    connStrComboBox.Items.Add(section.Settings[key].Value);
                }
            }
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            connStr = connStrComboBox.Text;
            dbProviderIndex = providerComboBox.SelectedIndex;
            dbInvariantName = Providers.Rows[dbProviderIndex][2].ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.providerLbl = new System.Windows.Forms.Label();
            this.providerComboBox = new System.Windows.Forms.ComboBox();
            this.connStrLbl = new System.Windows.Forms.Label();
            this.connStrComboBox = new System.Windows.Forms.ComboBox();
            this.okBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // providerLbl
            // 
            this.providerLbl.AutoSize = true;
            this.providerLbl.Location = new System.Drawing.Point(12, 15);
            this.providerLbl.Name = "providerLbl";
            this.providerLbl.Size = new System.Drawing.Size(49, 13);
            this.providerLbl.TabIndex = 0;
            this.providerLbl.Text = "Provider:";
            // 
            // providerComboBox
            // 
            this.providerComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.providerComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.providerComboBox.FormattingEnabled = true;
            this.providerComboBox.Location = new System.Drawing.Point(114, 12);
            this.providerComboBox.Name = "providerComboBox";
            this.providerComboBox.Size = new System.Drawing.Size(378, 21);
            this.providerComboBox.TabIndex = 1;
            this.providerComboBox.SelectedIndexChanged += new System.EventHandler(this.providerComboBox_SelectedIndexChanged);
            // 
            // connStrLbl
            // 
            this.connStrLbl.AutoSize = true;
            this.connStrLbl.Location = new System.Drawing.Point(12, 45);
            this.connStrLbl.Name = "connStrLbl";
            this.connStrLbl.Size = new System.Drawing.Size(94, 13);
            this.connStrLbl.TabIndex = 2;
            this.connStrLbl.Text = "Connection String:";
            // 
            // connStrComboBox
            // 
            this.connStrComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.connStrComboBox.FormattingEnabled = true;
            this.connStrComboBox.Location = new System.Drawing.Point(114, 42);
            this.connStrComboBox.Name = "connStrComboBox";
            this.connStrComboBox.Size = new System.Drawing.Size(378, 21);
            this.connStrComboBox.TabIndex = 3;
            // 
            // okBtn
            // 
            this.okBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okBtn.Location = new System.Drawing.Point(336, 78);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(75, 23);
            this.okBtn.TabIndex = 4;
            this.okBtn.Text = "OK";
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Location = new System.Drawing.Point(417, 78);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(75, 23);
            this.cancelBtn.TabIndex = 5;
            this.cancelBtn.Text = "Cancel";
            // 
            // connectForm
            // 
            this.AcceptButton = this.okBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(504, 113);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.connStrComboBox);
            this.Controls.Add(this.connStrLbl);
            this.Controls.Add(this.providerComboBox);
            this.Controls.Add(this.providerLbl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "connectForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Connect";
            this.Load += new System.EventHandler(this.connectForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
