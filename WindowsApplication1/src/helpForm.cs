/*
 * Builds a fixed-size dialog holding a read-only, scrollable help text and one OK button. The OK
 * button is both the accept button and the cancel button, so Enter and Esc press it just as a
 * click does.
 */
namespace WindowsApplication1
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Modal dialog that tells the user what the Set Logging/Tracing Level window does.
    /// </summary>
    public class helpForm : Form
    {
        private System.ComponentModel.IContainer components = null;

        public helpForm()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only the base
            // disposal runs; the null check keeps that from failing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// This method sets up the form and the components that it contains.
        /// </summary>
        private void InitializeComponent()
        {
            this.helpText = new System.Windows.Forms.TextBox();
            this.ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // helpText
            // 
            this.helpText.Location = new System.Drawing.Point(12, 12);
            this.helpText.Multiline = true;
            this.helpText.Name = "helpText";
            this.helpText.ReadOnly = true;
            this.helpText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.helpText.Size = new System.Drawing.Size(460, 300);
            this.helpText.TabIndex = 1;
            this.helpText.TabStop = false;
            this.helpText.Text = "Sets the logging/tracing level of each component and writes it into an application's configuration file." + Environment.NewLine
                + Environment.NewLine
                + "Levels: 0 -- Disabled, 1 -- Error, 2 -- Warning, 3 -- Informational, 4 -- Trace External, 5 -- Trace Internal, 6 -- Debug." + Environment.NewLine
                + Environment.NewLine
                + "Components: TdCommand, TdConnection, TdDataAdapter, TdDataReader, TdError, TdException, TdLobs, TdParameter, TdSchemaCollections, TdTransaction, TdTypes, TdWpLcc, TdWpSession." + Environment.NewLine
                + Environment.NewLine
                + "Apply Level copies the Default Level to every component." + Environment.NewLine
                + Environment.NewLine
                + "Command line: the first argument sets the starting level of every list: /none (0), /err (1), /warn (2), /inf (3), /ext (4), /int (5), /dbg (6). The switch may also start with - or --. Without one the level is 1 -- Error." + Environment.NewLine
                + Environment.NewLine
                + "Save writes a switch for each component into the system.diagnostics/switches section of the Config File, and points the TdListener trace listener (a text-file listener) at the Log File. "
                + "A file whose name ends in \"config\" is updated in place: switches are added or updated, and missing sections are added. "
                + "For an application's path, \".config\" is appended; if that file does not exist, it is created only after you answer Yes.";
            // 
            // ok
            // 
            this.ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ok.Location = new System.Drawing.Point(397, 324);
            this.ok.Name = "ok";
            this.ok.Size = new System.Drawing.Size(75, 27);
            this.ok.TabIndex = 0;
            this.ok.Text = "OK";
            this.ok.UseVisualStyleBackColor = true;
            // 
            // helpForm
            // 
            this.AcceptButton = this.ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ok;
            this.ClientSize = new System.Drawing.Size(484, 363);
            this.Controls.Add(this.ok);
            this.Controls.Add(this.helpText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "helpForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Set Logging/Tracing Level Help";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private TextBox helpText;
        private Button ok;
    }
}
