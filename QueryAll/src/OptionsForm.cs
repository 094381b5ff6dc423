/*
 * Shows the caller's QAOptions in an alphabetical property grid with a single Close button that
 * serves as both accept and cancel.
 */
using System;
using System.Windows.Forms;

namespace QueryAll
{
    /// <summary>
    /// Edits the options in place: each change applies as soon as it is made.
    /// </summary>
    public class OptionsForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private PropertyGrid optionsGrid;
        private Button closeBtn;

        public OptionsForm(QAOptions options)
        {
            InitializeComponent();
            // The grid writes edits straight into this object, so closing, even with Esc, undoes
            // nothing.
            optionsGrid.SelectedObject = options;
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
            this.optionsGrid = new System.Windows.Forms.PropertyGrid();
            this.closeBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // optionsGrid
            // 
            this.optionsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.optionsGrid.Location = new System.Drawing.Point(12, 12);
            this.optionsGrid.Name = "optionsGrid";
            this.optionsGrid.PropertySort = System.Windows.Forms.PropertySort.Alphabetical;
            this.optionsGrid.Size = new System.Drawing.Size(400, 360);
            this.optionsGrid.TabIndex = 0;
            this.optionsGrid.ToolbarVisible = false;
            // 
            // closeBtn
            // 
            this.closeBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.closeBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.closeBtn.Location = new System.Drawing.Point(337, 381);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new System.Drawing.Size(75, 23);
            this.closeBtn.TabIndex = 1;
            this.closeBtn.Text = "Close";
            // 
            // OptionsForm
            // 
            this.AcceptButton = this.closeBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeBtn;
            this.ClientSize = new System.Drawing.Size(424, 416);
            this.Controls.Add(this.closeBtn);
            this.Controls.Add(this.optionsGrid);
            this.MinimizeBox = false;
            this.Name = "OptionsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            this.ResumeLayout(false);

        }
    }
}
