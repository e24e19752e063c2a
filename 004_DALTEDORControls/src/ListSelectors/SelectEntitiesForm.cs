/*
 * A checklist dialog: the caller passes parallel arrays of titles, ticks and optional IDs, and the
 * user ticks rows, filters them by text, or jumps to a row by ID. Because filtering rebuilds the
 * list view, the ticks of rows about to be hidden are saved into IsSelected first. Rows are tied
 * back to their position by looking up their title in _titles. OK writes the result into the
 * caller's own checkedItems array through IsPlot; Cancel leaves that array untouched.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Microsoft.VisualBasic;
using System.Windows.Forms;

namespace DALTEDOR.Controls.ListSelectors
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class SelectEntitiesForm : Form
    {
        #region Form Events

        private System.ComponentModel.Container components = null;

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}
		internal System.Windows.Forms.Button btnOK;
		internal System.Windows.Forms.Button Button1;
		internal System.Windows.Forms.ImageList ImageList1;
		internal System.Windows.Forms.GroupBox GroupBox1;
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.Button btnGoToID;
		internal System.Windows.Forms.TextBox txtSearch;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.Button btnCleanFilter;
		internal System.Windows.Forms.TextBox txtID;
		internal System.Windows.Forms.Button btnUnselectAll;
		internal System.Windows.Forms.Button btnSelectAll;
		internal System.Windows.Forms.ListView lstEntities;
		internal System.Windows.Forms.ColumnHeader column1;
		//Required by the Windows Form Designer
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectEntitiesForm));
			this.btnOK = new System.Windows.Forms.Button();
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			this.Button1 = new System.Windows.Forms.Button();
			this.Button1.Click += new System.EventHandler(this.Button1_Click);
			this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.btnGoToID = new System.Windows.Forms.Button();
			this.btnGoToID.Click += new System.EventHandler(this.btnGoToID_Click);
			this.txtSearch = new System.Windows.Forms.TextBox();
			this.txtSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyUp);
			this.Label2 = new System.Windows.Forms.Label();
			this.btnCleanFilter = new System.Windows.Forms.Button();
			this.btnCleanFilter.Click += new System.EventHandler(this.btnCleanFilter_Click);
			this.txtID = new System.Windows.Forms.TextBox();
			this.btnUnselectAll = new System.Windows.Forms.Button();
			this.btnUnselectAll.Click += new System.EventHandler(this.btnUnselectAll_Click);
			this.btnSelectAll = new System.Windows.Forms.Button();
			this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
			this.lstEntities = new System.Windows.Forms.ListView();
			this.lstEntities.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstentities_KeyDown);
			this.column1 = new System.Windows.Forms.ColumnHeader();
			this.GroupBox1.SuspendLayout();
			this.SuspendLayout();
			//
			//btnOK
			//
			resources.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Name = "btnOK";
			this.btnOK.UseVisualStyleBackColor = true;
			//
			//Button1
			//
			resources.ApplyResources(this.Button1, "Button1");
			this.Button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Button1.Name = "Button1";
			this.Button1.UseVisualStyleBackColor = true;
			//
			//ImageList1
			//
			this.ImageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("ImageList1.ImageStream");
			this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.ImageList1.Images.SetKeyName(0, "uncheckedItem.png");
			this.ImageList1.Images.SetKeyName(1, "checkedItem.png");
			//
			//GroupBox1
			//
			this.GroupBox1.Controls.Add(this.Label1);
			this.GroupBox1.Controls.Add(this.btnGoToID);
			this.GroupBox1.Controls.Add(this.txtSearch);
			this.GroupBox1.Controls.Add(this.Label2);
			this.GroupBox1.Controls.Add(this.btnCleanFilter);
			this.GroupBox1.Controls.Add(this.txtID);
			resources.ApplyResources(this.GroupBox1, "GroupBox1");
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.TabStop = false;
			//
			//Label1
			//
			resources.ApplyResources(this.Label1, "Label1");
			this.Label1.Name = "Label1";
			//
			//btnGoToID
			//
			resources.ApplyResources(this.btnGoToID, "btnGoToID");
			this.btnGoToID.Name = "btnGoToID";
			this.btnGoToID.UseVisualStyleBackColor = true;
			//
			//txtSearch
			//
			resources.ApplyResources(this.txtSearch, "txtSearch");
			this.txtSearch.Name = "txtSearch";
			//
			//Label2
			//
			resources.ApplyResources(this.Label2, "Label2");
			this.Label2.Name = "Label2";
			//
			//btnCleanFilter
			//
			resources.ApplyResources(this.btnCleanFilter, "btnCleanFilter");
			this.btnCleanFilter.Name = "btnCleanFilter";
			this.btnCleanFilter.UseVisualStyleBackColor = true;
			//
			//txtID
			//
			resources.ApplyResources(this.txtID, "txtID");
			this.txtID.Name = "txtID";
			//
			//btnUnselectAll
			//
			resources.ApplyResources(this.btnUnselectAll, "btnUnselectAll");
			this.btnUnselectAll.Name = "btnUnselectAll";
			this.btnUnselectAll.UseVisualStyleBackColor = true;
			//
			//btnSelectAll
			//
			resources.ApplyResources(this.btnSelectAll, "btnSelectAll");
			this.btnSelectAll.Name = "btnSelectAll";
			this.btnSelectAll.UseVisualStyleBackColor = true;
			//
			//lstEntities
			//
			resources.ApplyResources(this.lstEntities, "lstEntities");
			this.lstEntities.AutoArrange = false;
			this.lstEntities.CheckBoxes = true;
			this.lstEntities.Columns.AddRange(new System.Windows.Forms.ColumnHeader[]{this.column1});
			this.lstEntities.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.lstEntities.Name = "lstEntities";
			this.lstEntities.ShowGroups = false;
			this.lstEntities.StateImageList = this.ImageList1;
			this.lstEntities.UseCompatibleStateImageBehavior = false;
			this.lstEntities.View = System.Windows.Forms.View.Details;
			//
			//column1
			//
			resources.ApplyResources(this.column1, "column1");
			//
			//SelectEntitiesForm
			//
			this.AcceptButton = this.btnOK;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.CancelButton = this.Button1;
			this.Controls.Add(this.GroupBox1);
			this.Controls.Add(this.btnUnselectAll);
			this.Controls.Add(this.btnSelectAll);
			this.Controls.Add(this.lstEntities);
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.btnOK);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SelectEntitiesForm";
			this.ShowInTaskbar = false;
			this.GroupBox1.ResumeLayout(false);
			this.GroupBox1.PerformLayout();
			this.ResumeLayout(false);
		}
        #endregion

        #region Instance Variables

        /// <summary>
        /// IsPlot holds the caller's checkedItems array itself and is written only by OK. IsSelected
        /// is a copy that keeps the ticks of rows a filter hides.
        /// </summary>
        public bool[] IsPlot;
        /// <summary>
        /// Full title list in the caller's order; an index into it is also the index into IsPlot,
        /// IsSelected and _ids.
        /// </summary>
        private readonly List<string> _titles;
        /// <summary>
        /// Titles currently shown, in the same relative order as _titles.
        /// </summary>
        private List<string> _filteredTitles;
        /// <summary>
        /// IDs in step with _titles; it stays empty when no IDs are given, so lookups by ID find
        /// nothing.
        /// </summary>
        private readonly List<int> _ids;
        public bool[] IsSelected;

        #endregion

        #region Constructors and Destructors

        public SelectEntitiesForm(string[] titles, 
                                  bool[] checkedItems, 
                                  int[] ids,
                                  FormStartPosition position = FormStartPosition.Manual, 
                                  String windowTitle = "Options")
        {
            _filteredTitles = new List<string>();
            _ids = new List<int>();
            InitializeComponent();
            IsPlot = checkedItems;

            SetTitle(windowTitle);
            StartPosition = position;

            _titles = titles.ToList();

            // A copy, so ticks changed while filtering don't reach the caller's array until OK.
            IsSelected = (bool[])checkedItems.Clone();
            if (ids != null)
            {
                _ids = ids.ToList();
            }
            else
            {
                txtID.Enabled = false;
                btnGoToID.Enabled = false;
            }

            // checkedItems must be at least as long as titles, otherwise the indexing below
            // throws.
            for (int i = 0; i <= titles.Length - 1; i++)
            {
                this.lstEntities.Items.Add(titles[i]);
                this.lstEntities.Items[i].Checked = checkedItems[i];
            }
        }

        #endregion

        #region Public Methods

        private void SetTitle(string windowTitle)
        {
            this.Text = windowTitle;
        }

        #endregion

        #region Events

        public void btnOK_Click(System.Object sender, System.EventArgs e)
        {
            // Hidden rows keep the ticks they had when a filter hid them.
            Array.Copy(IsSelected, IsPlot, _titles.Count);
            // With duplicate titles IndexOf always returns the first match, so every duplicate row
            // writes to that first entry.
            for (int i = 0; i <= lstEntities.Items.Count - 1; i++)
            {
                // Rows are matched back by title because the list may be filtered.
                IsPlot[_titles.IndexOf(lstEntities.Items[i].Text)] = lstEntities.Items[i].Checked;
            }

            DialogResult = DialogResult.OK;
            Close();
        }


        public void txtSearch_KeyUp(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            ApplyFilter(txtSearch.Text);
        }

        private void ApplyFilter(string filterValue)
        {
            // Case-insensitive substring match; an empty filter keeps every title. For example,
            // titles Alpha and Beta with filter "al" leave only Alpha.
            _filteredTitles = _titles.Where(title => title.ToLower().Contains(filterValue.ToLower())).ToList();
            // Ticks of the rows now visible must be saved before Clear, or they would be lost when
            // those rows are hidden.
            foreach (ListViewItem item in lstEntities.Items)
                IsSelected[_titles.IndexOf(item.Text)] = item.Checked;
            lstEntities.Items.Clear();
            lstEntities.CausesValidation = false;
            lstEntities.Sorting = SortOrder.None;
            foreach (var item in _filteredTitles.Select(item => new ListViewItem(item)).ToArray())
                this.lstEntities.Items.Add(item);
            // Checks are rebuilt from IsSelected, which holds the ticks of the rows just shown.
            for (int i = 0; i <= _filteredTitles.Count() - 1; i++)
                lstEntities.Items[i].Checked = IsSelected[_titles.IndexOf(_filteredTitles[i])];
        }

        public void btnGoToID_Click(System.Object sender, System.EventArgs e)
        {
            int id;
            if (!int.TryParse(txtID.Text, out id)) return;
            if (!_ids.Contains(id)) return;

            // When the ID's row is hidden by the filter, the full list is restored and the search
            // is tried again.
            ListViewItem item = FindItemsWithId(id);
            if (item == null)
            {
                ApplyFilter("");
                item = FindItemsWithId(id);
                if (item == null) return;
            }

            var index = item.Index;
            this.lstEntities.Focus();
            
            // Only the target row is left selected, focused and scrolled into view; its tick is
            // not changed.
            foreach (ListViewItem itemSelect in this.lstEntities.SelectedItems)
                itemSelect.Selected = false;
            lstEntities.Items[index].Focused = true;
            lstEntities.Items[index].Selected = true;
            lstEntities.EnsureVisible(index);
        }

        private ListViewItem FindItemsWithId(int id)
        {
            List<ListViewItem> items = lstEntities.Items.Cast<ListViewItem>().ToList();
            // Maps the ID to its position in _ids, takes the title at the same position in _titles
            // and returns the first shown row with that text, or null. Callers must check that the
            // ID is in _ids first, since an index of -1 throws.
            return items.FirstOrDefault(item => item.Text == _titles[_ids.IndexOf(id)]);
        }

        public void btnCleanFilter_Click(System.Object sender, System.EventArgs e)
        {
            txtSearch.Text = "";
            ApplyFilter("");
        }

        public void lstentities_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Ctrl+A highlights every shown row; it does not tick them.
            if (e.KeyCode == Keys.A & e.Control)
            {
                for (int i = 0; i <= lstEntities.Items.Count - 1; i++)
                {
                    this.lstEntities.Items[i].Selected = true;
                }
            }
        }

        /// <summary>
        /// Ticks only the rows the filter shows; hidden rows keep their saved state in IsSelected.
        /// </summary>
        public void btnSelectAll_Click(System.Object sender, System.EventArgs e)
        {
            for (int i = 0; i <= lstEntities.Items.Count - 1; i++)
            {
                this.lstEntities.Items[i].Checked = true;
            }
        }

        public void btnUnselectAll_Click(System.Object sender, System.EventArgs e)
        {
            for (int i = 0; i <= lstEntities.Items.Count - 1; i++)
            {
                this.lstEntities.Items[i].Checked = false;
            }
        }

        /// <summary>
        /// Leaves IsPlot untouched, so the caller's array keeps its original ticks; Esc also lands
        /// here because this button is the form's CancelButton.
        /// </summary>
        public void Button1_Click(System.Object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion


    }
}
