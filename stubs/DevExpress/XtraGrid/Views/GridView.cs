// Stands in for DevExpress DevExpress.XtraGrid.Views.Grid (a stand-in written on System.Windows.Forms).
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>The list grid: a read-only DataGridView in virtual mode; an editable cell gets its
    /// column's editor on click.</summary>
    public class GridView : ColumnView
    {
        /// <summary>
        /// Each column is built NotSortable, so clicking a header never sorts the rows here, unlike
        /// the DevExpress GridView, whose column headers sort on click by default.
        /// </summary>
        DataGridView dgv;
        List<GridColumn> shown = new List<GridColumn>();
        bool showing;
        BaseEdit editor;

        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        /// <summary>
        /// This class never reads these flags and shows no header or footer menu, whereas
        /// DevExpress opens its column menu on a header right-click when EnableColumnMenu is true.
        /// </summary>
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public List<GridColumnSortInfo> SortInfo { get; } = new List<GridColumnSortInfo>();

        internal override Control CreateHost()
        {
            dgv = new DataGridView
            {
                VirtualMode = true, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false, RowHeadersWidth = 24, BackgroundColor = System.Drawing.SystemColors.Window
            };
            dgv.CellValueNeeded += (s, e) => e.Value = e.ColumnIndex < shown.Count ? GetRowDisplayText(e.RowIndex, shown[e.ColumnIndex]) : null;
            dgv.CurrentCellChanged += (s, e) => { if (!showing && dgv.CurrentCell != null) FocusRow(dgv.CurrentCell.RowIndex); };
            dgv.CellClick += (s, e) => { if (e.RowIndex >= 0 && e.ColumnIndex >= 0) ShowEditor(e.RowIndex, e.ColumnIndex); };
            dgv.ColumnWidthChanged += (s, e) => { if (!showing) shown[e.Column.Index].Width = e.Column.Width; };
            dgv.Scroll += (s, e) => CloseEditor();
            dgv.Click += (s, e) => GridControl.RaiseClick();
            return dgv;
        }

        internal override void Rebuild()
        {
            if (dgv == null) return;
            CloseEditor();
            showing = true;
            dgv.RowCount = 0;
            dgv.Columns.Clear();
            shown = ShownColumns();
            dgv.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            foreach (GridColumn c in shown)
                dgv.Columns.Add(new DataGridViewTextBoxColumn
                {
                    HeaderText = c.GetCaption(), Width = c.Width, FillWeight = Math.Max(1, c.Width),
                    SortMode = DataGridViewColumnSortMode.NotSortable
                });
            if (shown.Count > 0) dgv.RowCount = RowCount;
            showing = false;
        }

        internal override void ShowFocus()
        {
            if (dgv == null) return;
            CloseEditor();
            showing = true;
            try
            {
                if (FocusedRowHandle >= 0 && FocusedRowHandle < dgv.RowCount && dgv.ColumnCount > 0)
                    dgv.CurrentCell = dgv[dgv.CurrentCell == null ? 0 : dgv.CurrentCell.ColumnIndex, FocusedRowHandle];
            }
            catch (Exception) { }
            showing = false;
        }

        internal override void ShowRows() { if (dgv != null) dgv.Invalidate(); }

        void ShowEditor(int row, int col)
        {
            CloseEditor();
            GridColumn c = shown[col];
            if (!CanEdit(c)) return;
            BaseEdit ed = CreateEditor(c);
            ed.Bounds = dgv.GetCellDisplayRectangle(col, row, false);
            ed.EditValue = GetRowCellValue(row, c.FieldName);
            ed.EditValueChanged += (s, e) => { SetRowCellValue(row, c, ed.EditValue); dgv.InvalidateRow(row); };
            ed.Leave += (s, e) => { if (editor == ed && dgv.IsHandleCreated) dgv.BeginInvoke((Action)CloseEditor); };
            editor = ed;
            dgv.Controls.Add(ed);
            ed.Focus();
        }

        void CloseEditor()
        {
            BaseEdit ed = editor;
            editor = null;
            if (ed == null) return;
            dgv.Controls.Remove(ed);
            ed.Dispose();
        }
    }

    /// <summary>
    /// Holds only RowFocus, while the DevExpress enum has further focus styles; this class stores
    /// FocusRectStyle without using it.
    /// </summary>
    public enum DrawFocusRectStyle { RowFocus }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
    }
}
