/*
 * A Windows Forms dialog for browsing the objects in a QAObjects collection and setting their
 * properties through reflection. Selecting a tree node reads a collection index from the node's
 * Tag. The list view is then refilled with every public property of that object, showing its
 * value, name and type. Strings and ordinary value types are edited in place by label editing.
 * Enums, bools and other class types open a lower panel with a drop-down, which locks the tree and
 * list until Change or Cancel. Each successful assignment is sent to MainForm.AddExecutionLine as
 * a line of C#-style code. Objects is never assigned here, so the owner fills it before the form
 * is used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

namespace QueryAll {

	public class ObjectsForm : Form {
		/// <summary>
		/// Maps each drop-down position to an index in Objects. DoObjectValueEdit fills it and the
		/// Change button reads it.
		/// </summary>
		List<int> PossibleObjects;
		private MainForm M;
		public QAObjects Objects;
		/// <summary>
		/// An index into Objects, or -1 when the selected node has no object, such as the category
		/// nodes whose Tag is "-1".
		/// </summary>
		private int CurrentObjectIndex;
		/// <summary>
		/// Set by startMemberEdit and read by the drop-down editors and the Change button.
		/// </summary>
		private PropertyInfo CurrentProperty;
		private IContainer components;
		private SplitContainer propertiesSplitContainer;
		private Button cancelChangePropertyBtn;
		private Button changePropertyBtn;
		private ComboBox propertyValueComboBox;
		private Label label11;
		private Label propertyLbl;
		private ListView objectListView;
		private SplitContainer splitContainer1;
		private TreeView objectInspectorTreeView;
		private Button okBtn;

		public ObjectsForm(MainForm mainForm) {
			InitializeComponent();
			// The value panel stays hidden until a drop-down edit begins.
			propertiesSplitContainer.Panel2Collapsed = true;
			M = mainForm;
			PossibleObjects = new List<int>();
		}

		public TreeView GetTreeView() {
			return objectInspectorTreeView;
		}

		private void objectInspectorTreeView_AfterSelect(object sender, TreeViewEventArgs e) {
			objectListView.Clear();
			objectListView.BeginUpdate();

			CurrentObjectIndex = -1;

			// Idicies from QAObjects are stored in the TreeView Nodes
			try {
				// A Tag that cannot be converted throws, which lands in the catch and leaves the
				// list empty.
				int i = Convert.ToInt32(e.Node.Tag);
				CurrentObjectIndex = i;
				if (CurrentObjectIndex >= 0) {
					showProperties();
				}
			}
			catch (Exception) {
				CurrentObjectIndex = -1;
				objectListView.Clear();
			}
			
			objectListView.EndUpdate(); 
		}

		private void ChangeObjectsValueProperty(QAObject q, PropertyInfo p, object propertyValue) {
			object o = q.Obj;
			try {
				// Converts the typed text to the property's type, so "30" becomes Int32 30. Text
				// that does not parse throws.
				object val = Convert.ChangeType(propertyValue, p.PropertyType);
				p.SetValue(o, val, null);
				// Strings are written quoted with backslashes and quotes escaped, so a"b is
				// written as "a\"b". Other values are written raw.
				if (val is string)
					M.AddExecutionLine(q.Name + "." + p.Name + " = \"" + propertyValue.ToString().Replace("\\", "\\\\").Replace("\"", "\\\"") + "\";", true);
				else
					M.AddExecutionLine(q.Name + "." + p.Name + " = " + propertyValue.ToString() + ";", true);
			}
			catch (Exception err) {
				MessageBox.Show(err.Message);
				// Rethrowing lets objectListView_AfterLabelEdit cancel the edit so the old text
				// returns.
				throw err;
			}
		}

		private void ChangeObjectsObjectProperty(QAObject q, PropertyInfo p, object propertyValue) {
			object o = q.Obj;
			try {
				p.SetValue(o, propertyValue, null);
				// Enum values are written with the type's full name, as Type.ToString gives it.
				if (p.PropertyType.IsEnum) {
					string t = p.PropertyType.ToString();
					M.AddExecutionLine(q.Name + "." + p.Name + " = " + t + "." + propertyValue.ToString() + ";", true);
				}
				else {
					// A listed object is written by its name, as picked; a bool as True or False.
					M.AddExecutionLine(q.Name + "." + p.Name + " = " + propertyValueComboBox.Text + ";", true);
				}
			}
			catch (Exception err) {
				MessageBox.Show(err.Message);
				throw err;
			}
		}

		private void PopulateObjectProperties(int index) {
			// index is index of QAObjects list
			try {
				objectListView.Clear();
			}
			catch (Exception) {
				;
			}
			// Clear also removes the columns, so all three are added again on each fill. Value
			// comes first because label editing changes only an item's main text.
			objectListView.Columns.Add("Value");
			objectListView.Columns.Add("Property");
            objectListView.Columns.Add("Type");

			ListViewItem item;
			QAObject q;
            try
            {
                q = Objects.Item(index);
            }
            catch (Exception)
            {
                // An index outside the collection leaves the columns with no rows.
                return;
            }

			object o = q.Obj;
			if (o != null) {
				PropertyInfo[] p = o.GetType().GetProperties();
				object val;
				string str;
				foreach (PropertyInfo pr in p) {
					try {
						// A getter that throws, or an indexed property that needs arguments, is
						// shown as an empty value.
						val = pr.GetValue(o, null);
					}
					catch (Exception) {
						val = null;
					}
					if (val == null)
						str = "";
					else
						str = val.ToString();

					item = objectListView.Items.Add(str);
					// startMemberEdit checks this colour, not CanWrite, to refuse edits on
					// read-only rows.
					if (!pr.CanWrite)
						item.ForeColor = Color.DimGray;
					item.SubItems.Add(pr.Name);
                    item.SubItems.Add(pr.PropertyType.ToString());
					// Edit handlers read the PropertyInfo back from the Tag.
					item.Tag = pr;
				}
			}
		}

		private void objectListView_AfterLabelEdit(object sender, LabelEditEventArgs e) {
			// Label is null when the edit is cancelled, so nothing is assigned.
			if (e.Label == null)
				return;
			try {
				QAObject q = Objects.Item(CurrentObjectIndex);
				PropertyInfo p = (PropertyInfo)(objectListView.Items[e.Item].Tag);
				object propertyValue = e.Label;
				ChangeObjectsValueProperty(q, p, propertyValue);
			}
			catch (Exception) {
				// Also reached when no object is selected, because CurrentObjectIndex is -1.
				e.CancelEdit = true;
			}
		}

		private void objectListView_DoubleClick(object sender, EventArgs e) {
			startMemberEdit();
		}

		/// <summary>
		/// Enums and bools get a drop-down of their values. Other value types and strings are
		/// edited in place. Other classes pick from listed objects. Returns false unless exactly
		/// one writable row is selected.
		/// </summary>
		private bool startMemberEdit() {
			if (objectListView.SelectedIndices.Count == 1) {
				ListViewItem item = objectListView.SelectedItems[0];
				if (item.ForeColor == Color.DimGray)
					return false;
				PropertyInfo p = (PropertyInfo)item.Tag;
				CurrentProperty = p;
				if (p.PropertyType.IsValueType) {
					if (p.PropertyType.IsEnum)
						DoEnumValueEdit(Objects.Item(CurrentObjectIndex).Obj);
					else if (p.PropertyType.ToString() == "System.Boolean") 
						DoBoolValueEdit(Objects.Item(CurrentObjectIndex).Obj);
					else
						objectListView.SelectedItems[0].BeginEdit();
				}
				else if (p.PropertyType.IsClass) {
					if (p.PropertyType.ToString() == "System.String")
						objectListView.SelectedItems[0].BeginEdit();
					else
						DoObjectValueEdit(Objects.Item(CurrentObjectIndex).Obj);
				}
				return true;
			}
			return false;
		}

		private void DoObjectValueEdit(object obj) {
			objectInspectorTreeView.Enabled = false;
			objectListView.Enabled = false;
			// Removing the double-click handler while the panel is open blocks a second edit.
			// cancelChangePropertyBtn_Click adds it back once.
			objectListView.DoubleClick -= new EventHandler(objectListView_DoubleClick);

			propertiesSplitContainer.Panel2Collapsed = false;
			propertyValueComboBox.Items.Clear();
			int i = 0;
			int objectIndex = 0;
			PossibleObjects.Clear();
			foreach (QAObject q in Objects) {
				// The types must match exactly, so an object of a derived type is not offered.
				if (q.Obj.GetType() == CurrentProperty.PropertyType) {
					PossibleObjects.Add(objectIndex);
					propertyValueComboBox.Items.Add(q.Name);
					try {
						// Preselects the object the property holds now. A null current value
						// throws and is ignored, leaving nothing selected.
						if ((CurrentProperty.GetValue(Objects.Item(CurrentObjectIndex).Obj, null)).Equals(q.Obj)) {
							propertyValueComboBox.SelectedIndex = i;
						}
					}
					catch (Exception) {
						;
					}
					i++;
				}
				objectIndex++;
			}
			propertyLbl.Text = CurrentProperty.Name;
		}

		private void DoEnumValueEdit(object obj) {
			objectInspectorTreeView.Enabled = false;
			objectListView.Enabled = false;
			objectListView.DoubleClick -= new EventHandler(objectListView_DoubleClick);

			propertiesSplitContainer.Panel2Collapsed = false;

			// GetNames and GetValues list in the same order, which lets the Change button map
			// SelectedIndex back to a value.
			Array p = Enum.GetNames(CurrentProperty.PropertyType);
			int i = 0;
			propertyValueComboBox.Items.Clear();
			foreach (object o in p) {
				propertyValueComboBox.Items.Add(o.ToString());
				if (CurrentProperty.GetValue(obj, null).ToString() == o.ToString()) {
					propertyValueComboBox.SelectedIndex = i;
				}
				i++;
			}
			propertyLbl.Text = CurrentProperty.Name;
		}

		private void DoBoolValueEdit(object obj) {
			objectInspectorTreeView.Enabled = false;
			objectListView.Enabled = false;
			objectListView.DoubleClick -= new EventHandler(objectListView_DoubleClick);

			propertiesSplitContainer.Panel2Collapsed = false;

			propertyValueComboBox.Items.Clear();
			// True sits at index 0 and False at 1. The Change button parses the selected text with
			// Convert.ToBoolean.
			propertyValueComboBox.Items.Add("True");
			propertyValueComboBox.Items.Add("False");
			if ((bool)CurrentProperty.GetValue(obj, null))
				propertyValueComboBox.SelectedIndex = 0;
			else
				propertyValueComboBox.SelectedIndex = 1;
			propertyLbl.Text = CurrentProperty.Name;
		}

		private void objectListView_BeforeLabelEdit(object sender, LabelEditEventArgs e) {
			// Follows the same type rules as startMemberEdit, so in-place editing cannot start on
			// enums, bools or object references.
			PropertyInfo p = (PropertyInfo)(objectListView.SelectedItems[0].Tag);
			if (p.PropertyType.IsValueType) {
				if (p.PropertyType.IsEnum || p.PropertyType.ToString() == "System.Boolean") {
					e.CancelEdit = true;
					return;
				}
				else
					e.CancelEdit = false;
				return;
			}
			if (p.PropertyType.ToString() == "System.String")
				e.CancelEdit = false;
			else
				e.CancelEdit = true;
		}

		private void changePropertyBtn_Click(object sender, EventArgs e) {
			try {
				object o;
				if (CurrentProperty.PropertyType.IsEnum) {
					Array P = Enum.GetValues(CurrentProperty.PropertyType);
					// If nothing is selected, SelectedIndex is -1 and GetValue throws. The message
					// box then reports the error.
					o = P.GetValue(propertyValueComboBox.SelectedIndex);
				}
				else if (CurrentProperty.PropertyType.ToString() == "System.Boolean") {
					o = Convert.ToBoolean(propertyValueComboBox.Text);
				}
				else {
					// Translates the drop-down position into the object's index in Objects.
					o = Objects.Item(PossibleObjects[propertyValueComboBox.SelectedIndex]).Obj;
				}
				ChangeObjectsObjectProperty(Objects.Item(CurrentObjectIndex), CurrentProperty, o);
				showProperties();

			}
			catch (Exception err) {
				MessageBox.Show(err.Message);
			}
			finally {
				// Runs even after a failure, so the panel always closes and the tree and list are
				// enabled again.
				cancelChangePropertyBtn_Click(null, null);
			}
		}

		private void cancelChangePropertyBtn_Click(object sender, EventArgs e) {
			objectInspectorTreeView.Enabled = true;
			objectListView.Enabled = true;
			propertiesSplitContainer.Panel2Collapsed = true;
			objectListView.DoubleClick += new EventHandler(objectListView_DoubleClick);
		}

		private void showProperties() {
			try {
				if (CurrentObjectIndex >= 0) {
					PopulateObjectProperties(CurrentObjectIndex);
				}
			}
			catch (Exception) {
				;
			}
		}

		private void okBtn_Click(object sender, EventArgs e) {
			// A disabled list means a drop-down edit is still open.
			if (!objectListView.Enabled) {
				MessageBox.Show("You must finish editing the property.");
				return;
			}
			this.Close();
		}

		private void ObjectsForm_Shown(object sender, EventArgs e) {
			objectListView.Clear();
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each category node is tagged "-1", so selecting it shows no properties.
		/// </summary>
		private void InitializeComponent() {
			TreeNode treeNode1 = new TreeNode("Connections", 9, -2);
			TreeNode treeNode2 = new TreeNode("Commands");
			TreeNode treeNode3 = new TreeNode("Transactions");
			TreeNode treeNode4 = new TreeNode("Parameters");
			this.propertiesSplitContainer = new System.Windows.Forms.SplitContainer();
			this.objectListView = new System.Windows.Forms.ListView();
			this.cancelChangePropertyBtn = new System.Windows.Forms.Button();
			this.changePropertyBtn = new System.Windows.Forms.Button();
			this.propertyValueComboBox = new System.Windows.Forms.ComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.propertyLbl = new System.Windows.Forms.Label();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.objectInspectorTreeView = new System.Windows.Forms.TreeView();
			this.okBtn = new System.Windows.Forms.Button();
			this.propertiesSplitContainer.Panel1.SuspendLayout();
			this.propertiesSplitContainer.Panel2.SuspendLayout();
			this.propertiesSplitContainer.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.SuspendLayout();
			// 
			// propertiesSplitContainer
			// 
			this.propertiesSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.propertiesSplitContainer.IsSplitterFixed = true;
			this.propertiesSplitContainer.Location = new System.Drawing.Point(0, 0);
			this.propertiesSplitContainer.Name = "propertiesSplitContainer";
			this.propertiesSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// propertiesSplitContainer.Panel1
			// 
			this.propertiesSplitContainer.Panel1.Controls.Add(this.objectListView);
			// 
			// propertiesSplitContainer.Panel2
			// 
			this.propertiesSplitContainer.Panel2.Controls.Add(this.cancelChangePropertyBtn);
			this.propertiesSplitContainer.Panel2.Controls.Add(this.changePropertyBtn);
			this.propertiesSplitContainer.Panel2.Controls.Add(this.propertyValueComboBox);
			this.propertiesSplitContainer.Panel2.Controls.Add(this.label11);
			this.propertiesSplitContainer.Panel2.Controls.Add(this.propertyLbl);
			this.propertiesSplitContainer.Size = new System.Drawing.Size(415, 321);
			this.propertiesSplitContainer.SplitterDistance = 268;
			this.propertiesSplitContainer.TabIndex = 10;
			this.propertiesSplitContainer.Text = "splitContainer1";
			// 
			// objectListView
			// 
			this.objectListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.objectListView.FullRowSelect = true;
			this.objectListView.GridLines = true;
			this.objectListView.LabelEdit = true;
			this.objectListView.Location = new System.Drawing.Point(0, 0);
			this.objectListView.Name = "objectListView";
			this.objectListView.Size = new System.Drawing.Size(415, 268);
			this.objectListView.TabIndex = 5;
			this.objectListView.View = System.Windows.Forms.View.Details;
			this.objectListView.DoubleClick += new System.EventHandler(this.objectListView_DoubleClick);
			this.objectListView.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.objectListView_AfterLabelEdit);
			this.objectListView.BeforeLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.objectListView_BeforeLabelEdit);
			// 
			// cancelChangePropertyBtn
			// 
			this.cancelChangePropertyBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cancelChangePropertyBtn.Location = new System.Drawing.Point(348, 23);
			this.cancelChangePropertyBtn.Name = "cancelChangePropertyBtn";
			this.cancelChangePropertyBtn.Size = new System.Drawing.Size(64, 23);
			this.cancelChangePropertyBtn.TabIndex = 4;
			this.cancelChangePropertyBtn.Text = "Cancel";
			this.cancelChangePropertyBtn.Click += new System.EventHandler(this.cancelChangePropertyBtn_Click);
			// 
			// changePropertyBtn
			// 
			this.changePropertyBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.changePropertyBtn.Location = new System.Drawing.Point(267, 23);
			this.changePropertyBtn.Name = "changePropertyBtn";
			this.changePropertyBtn.Size = new System.Drawing.Size(75, 23);
			this.changePropertyBtn.TabIndex = 3;
			this.changePropertyBtn.Text = "Change";
			this.changePropertyBtn.Click += new System.EventHandler(this.changePropertyBtn_Click);
			// 
			// propertyValueComboBox
			// 
			this.propertyValueComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.propertyValueComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.propertyValueComboBox.FormattingEnabled = true;
			this.propertyValueComboBox.Location = new System.Drawing.Point(42, 25);
			this.propertyValueComboBox.Name = "propertyValueComboBox";
			this.propertyValueComboBox.Size = new System.Drawing.Size(219, 21);
			this.propertyValueComboBox.TabIndex = 2;
			// 
			// label11
			// 
			this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(3, 28);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(33, 13);
			this.label11.TabIndex = 1;
			this.label11.Text = "Value:";
			// 
			// propertyLbl
			// 
			this.propertyLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.propertyLbl.AutoSize = true;
			this.propertyLbl.Location = new System.Drawing.Point(3, 6);
			this.propertyLbl.Name = "propertyLbl";
			this.propertyLbl.Size = new System.Drawing.Size(49, 13);
			this.propertyLbl.TabIndex = 0;
			this.propertyLbl.Text = "Property:";
			// 
			// splitContainer1
			// 
			this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.objectInspectorTreeView);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.propertiesSplitContainer);
			this.splitContainer1.Size = new System.Drawing.Size(585, 321);
			this.splitContainer1.SplitterDistance = 166;
			this.splitContainer1.TabIndex = 11;
			this.splitContainer1.Text = "splitContainer1";
			// 
			// objectInspectorTreeView
			// 
			this.objectInspectorTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.objectInspectorTreeView.Location = new System.Drawing.Point(0, 0);
			this.objectInspectorTreeView.Name = "objectInspectorTreeView";
			treeNode1.ImageIndex = 9;
			treeNode1.Name = "ConnectionsNode";
			treeNode1.SelectedImageIndex = -2;
			treeNode1.Tag = "-1";
			treeNode1.Text = "Connections";
			treeNode2.ImageIndex = 0;
			treeNode2.Name = "CommandsNode";
			treeNode2.Tag = "-1";
			treeNode2.Text = "Commands";
			treeNode3.ImageIndex = 4;
			treeNode3.Name = "TransactionsNode";
			treeNode3.Tag = "-1";
			treeNode3.Text = "Transactions";
			treeNode4.ImageIndex = 5;
			treeNode4.Name = "ParametersNode";
			treeNode4.Tag = "-1";
			treeNode4.Text = "Parameters";
			this.objectInspectorTreeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4});
			this.objectInspectorTreeView.Size = new System.Drawing.Size(166, 321);
			this.objectInspectorTreeView.TabIndex = 8;
			this.objectInspectorTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.objectInspectorTreeView_AfterSelect);
			// 
			// okBtn
			// 
			this.okBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.okBtn.Location = new System.Drawing.Point(507, 327);
			this.okBtn.Name = "okBtn";
			this.okBtn.Size = new System.Drawing.Size(75, 23);
			this.okBtn.TabIndex = 12;
			this.okBtn.Text = "Done";
			this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
			// 
			// ObjectsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(585, 354);
			this.Controls.Add(this.okBtn);
			this.Controls.Add(this.splitContainer1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ObjectsForm";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "Objects";
			this.Shown += new System.EventHandler(this.ObjectsForm_Shown);
			this.propertiesSplitContainer.Panel1.ResumeLayout(false);
			this.propertiesSplitContainer.Panel2.ResumeLayout(false);
			this.propertiesSplitContainer.Panel2.PerformLayout();
			this.propertiesSplitContainer.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
