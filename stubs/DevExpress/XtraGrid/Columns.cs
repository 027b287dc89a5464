// Stands in for DevExpress DevExpress.XtraGrid.Columns (a stand-in written on System.Windows.Forms).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : Component
    {
        int visibleIndex = -1;
        public string Name { get; set; }
        public string FieldName { get; set; } = "";
        public string Caption { get; set; }
        public string CustomizationCaption { get; set; }
        public int Width { get; set; } = 75;
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public ColumnFilterMode FilterMode { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public List<GridSummaryItem> Summary { get; } = new List<GridSummaryItem>();
        internal ColumnView View { get; set; }

        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value < 0 ? -1 : value; } }
        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set { if (!value) visibleIndex = -1; else if (visibleIndex < 0) visibleIndex = int.MaxValue; }
        }

        /// <summary>The type of the bound property.</summary>
        public Type ColumnType
        {
            get
            {
                PropertyDescriptor pd = View == null ? null : View.FindProperty(FieldName);
                return pd == null ? typeof(object) : pd.PropertyType;
            }
        }

        internal string GetCaption() { return string.IsNullOrEmpty(Caption) ? FieldName : Caption; }
    }

    public class LayoutViewColumn : GridColumn
    {
        public LayoutViewField LayoutViewField { get; set; }
    }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class GridColumnSortInfo
    {
        /// <summary>
        /// Both arguments are ignored and nothing is stored. DevExpress's GridColumnSortInfo keeps
        /// the column and the sort order.
        /// </summary>
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { }
    }
}
