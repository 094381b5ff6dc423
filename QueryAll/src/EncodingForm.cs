/*
 * Shows every encoding the runtime reports in a list and returns the code page of the chosen one.
 * The constructor fills the list and preselects the entry matching the given code page, and
 * CodePage maps the selected row back through the same array.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace QueryAll
{
    /// <summary>
    /// Picks the encoding that a Clob file is read with; the given code page starts selected.
    /// </summary>
    public class EncodingForm : Form
    {
        /// <summary>
        /// Kept in the same order as the list box items, so a row index is also an index into this
        /// array.
        /// </summary>
        private EncodingInfo[] Encodings;

        private System.ComponentModel.IContainer components = null;
        private ListBox encodingListBox;
        private Button okBtn;
        private Button cancelBtn;

        public EncodingForm(int codePage)
        {
            InitializeComponent();
            Encodings = Encoding.GetEncodings();
            for (int i = 0; i < Encodings.Length; i++)
            {
                encodingListBox.Items.Add(Encodings[i].CodePage + " - " + Encodings[i].DisplayName);
                if (Encodings[i].CodePage == codePage)
                {
                    // If no encoding matches, nothing is selected. If several match, the last one
                    // stays selected.
                    encodingListBox.SelectedIndex = i;
                }
            }
        }

        /// <summary>
        /// The code page of the selected encoding.
        /// </summary>
        public int CodePage
        {
            // With no row selected, SelectedIndex is -1 and this indexing throws.
            get { return Encodings[encodingListBox.SelectedIndex].CodePage; }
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
            this.encodingListBox = new System.Windows.Forms.ListBox();
            this.okBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // encodingListBox
            // 
            this.encodingListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.encodingListBox.FormattingEnabled = true;
            this.encodingListBox.Location = new System.Drawing.Point(12, 12);
            this.encodingListBox.Name = "encodingListBox";
            this.encodingListBox.Size = new System.Drawing.Size(300, 238);
            this.encodingListBox.TabIndex = 0;
            // 
            // okBtn
            // 
            this.okBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okBtn.Location = new System.Drawing.Point(156, 260);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(75, 23);
            this.okBtn.TabIndex = 1;
            this.okBtn.Text = "OK";
            // 
            // cancelBtn
            // 
            this.cancelBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Location = new System.Drawing.Point(237, 260);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(75, 23);
            this.cancelBtn.TabIndex = 2;
            this.cancelBtn.Text = "Cancel";
            // 
            // EncodingForm
            // 
            this.AcceptButton = this.okBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(324, 295);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.encodingListBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EncodingForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Clob File Encoding";
            this.ResumeLayout(false);

        }
    }
}
