// Stands in for DevExpress DevExpress.XtraGrid.Views.Base (a stand-in written on System.Windows.Forms).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        Control host;
        public string Name { get; set; }
        public GridControl GridControl { get; set; }

        internal virtual Control CreateHost() { return new Panel(); }
        internal virtual void DataChanged() { }

        internal void Attach(GridControl grid)
        {
            GridControl = grid;
            host = CreateHost();
            host.Dock = DockStyle.Fill;
            grid.Controls.Add(host);
            DataChanged();
        }

        internal void Detach()
        {
            if (host != null && host.Parent != null) host.Parent.Controls.Remove(host);
            host = null;
        }

        /// <summary>Saves / restores the columns' order, width and visibility.</summary>
        public virtual void SaveLayoutToXml(string xmlFile) { }
        public virtual void RestoreLayoutFromXml(string xmlFile) { }

        public void BeginInit() { }
        public void EndInit() { if (GridControl != null && GridControl.MainView == this) DataChanged(); }
    }

    /// <summary>
    /// The rows of the grid's DataSource (array, list or DataTable) and the focused row. Views whose
    /// grids are bound to the same DataSource object keep the same focused row.
    /// </summary>
    public class ColumnView : BaseView
    {
        static readonly List<ColumnView> live = new List<ColumnView>();
        internal IList List;
        internal PropertyDescriptorCollection Props;
        int focused = GridControl.InvalidRowHandle;

        public ColumnView() { live.Add(this); }
        protected override void Dispose(bool disposing) { live.Remove(this); base.Dispose(disposing); }

        public List<GridColumn> Columns { get; } = new List<GridColumn>();
        /// <summary>
        /// The filter string and ActiveFilterEnabled are stored but never applied, so every row of
        /// the list stays visible. DevExpress filters the view's rows by this expression.
        /// </summary>
        public string ActiveFilterString { get; set; }
        public bool ActiveFilterEnabled { get; set; } = true;
        public ViewOptionsBehavior OptionsBehavior { get; } = new ViewOptionsBehavior();
        public ViewOptionsCustomization OptionsCustomization { get; } = new ViewOptionsCustomization();
        public ViewOptionsView OptionsView { get; } = new ViewOptionsView();
        public ViewOptionsFilter OptionsFilter { get; } = new ViewOptionsFilter();
        public ViewOptionsLayout OptionsLayout { get; } = new ViewOptionsLayout();

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;

        public int RowCount { get { return List == null ? 0 : List.Count; } }

        public int FocusedRowHandle
        {
            get { return focused; }
            set { FocusRow(value); }
        }

        /// <summary>
        /// Returns the handle itself as the list index, because this stub never sorts or filters.
        /// In DevExpress, row handles and data source indexes differ once rows are sorted, grouped
        /// or filtered.
        /// </summary>
        public int GetFocusedDataSourceRowIndex() { return focused >= 0 && focused < RowCount ? focused : -1; }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            PropertyDescriptor pd = FindProperty(fieldName);
            return pd == null || rowHandle < 0 || rowHandle >= RowCount ? null : pd.GetValue(List[rowHandle]);
        }

        public int LocateByValue(string fieldName, object value)
        {
            for (int i = 0; i < RowCount; i++)
            {
                object v = GetRowCellValue(i, fieldName);
                if (Equals(v, value) || (v != null && value != null && v.ToString() == value.ToString())) return i;
            }
            return GridControl.InvalidRowHandle;
        }

        internal PropertyDescriptor FindProperty(string fieldName)
        {
            return Props == null || string.IsNullOrEmpty(fieldName) ? null : Props.Find(fieldName, true);
        }

        internal string GetRowDisplayText(int rowHandle, GridColumn col)
        {
            object v = GetRowCellValue(rowHandle, col.FieldName);
            string text = col.ColumnEdit != null ? col.ColumnEdit.GetDisplayText(v) : col.DisplayFormat.GetDisplayText(v);
            if (CustomColumnDisplayText == null) return text;
            CustomColumnDisplayTextEventArgs e = new CustomColumnDisplayTextEventArgs(col, v, text);
            CustomColumnDisplayText(this, e);
            return e.DisplayText;
        }

        internal bool CanEdit(GridColumn col)
        {
            PropertyDescriptor pd = FindProperty(col.FieldName);
            return OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && col.OptionsColumn.AllowEdit
                && !col.OptionsColumn.ReadOnly && pd != null && !pd.IsReadOnly;
        }

        /// <summary>Writes an edited value into the row's property, converted to its type.</summary>
        internal void SetRowCellValue(int rowHandle, GridColumn col, object value)
        {
            PropertyDescriptor pd = FindProperty(col.FieldName);
            if (pd == null || rowHandle < 0 || rowHandle >= RowCount) return;
            try
            {
                pd.SetValue(List[rowHandle], ConvertTo(value, pd.PropertyType));
                IEditableObject eo = List[rowHandle] as IEditableObject;
                if (eo != null) eo.EndEdit();
            }
            catch (Exception) { return; }
            foreach (ColumnView v in Peers()) if (v != this) v.ShowRows();
        }

        static object ConvertTo(object v, Type t)
        {
            Type u = Nullable.GetUnderlyingType(t) ?? t;
            if (v == null || v is DBNull) return t.IsValueType && u == t ? Activator.CreateInstance(t) : null;
            if (t.IsInstanceOfType(v)) return v;
            string s = v as string;
            if (s != null) return TypeDescriptor.GetConverter(u).ConvertFromString(s);
            if (u.IsEnum) return Enum.ToObject(u, v);
            TypeConverter c = TypeDescriptor.GetConverter(u);
            return c.CanConvertFrom(v.GetType()) ? c.ConvertFrom(v) : Convert.ChangeType(v, u);
        }

        IEnumerable<ColumnView> Peers()
        {
            object ds = GridControl == null ? null : GridControl.DataSource;
            return live.Where(v => v == this || (ds != null && v.GridControl != null && v.GridControl.MainView == v
                && ReferenceEquals(v.GridControl.DataSource, ds))).ToList();
        }

        /// <summary>Focuses a row here and in the views bound to the same DataSource, then raises FocusedRowChanged.</summary>
        internal void FocusRow(int handle)
        {
            List<KeyValuePair<ColumnView, int>> changed = new List<KeyValuePair<ColumnView, int>>();
            foreach (ColumnView v in Peers())
            {
                int h = v.RowCount == 0 ? GridControl.InvalidRowHandle : Math.Max(0, Math.Min(handle, v.RowCount - 1));
                if (h == v.focused) continue;
                changed.Add(new KeyValuePair<ColumnView, int>(v, v.focused));
                v.focused = h;
                v.ShowFocus();
            }
            foreach (KeyValuePair<ColumnView, int> p in changed)
                if (p.Key.FocusedRowChanged != null) p.Key.FocusedRowChanged(p.Key, new FocusedRowChangedEventArgs(p.Value, p.Key.focused));
        }

        internal override void DataChanged()
        {
            object ds = GridControl == null ? null : GridControl.DataSource;
            List = ds == null ? null : ListBindingHelper.GetList(ds) as IList;
            ITypedList typed = List as ITypedList;
            Props = List == null ? null : typed != null ? typed.GetItemProperties(null)
                : List.Count > 0 && List[0] != null ? TypeDescriptor.GetProperties(List[0]) : ListBindingHelper.GetListItemProperties(List);
            foreach (GridColumn c in Columns) c.View = this;
            int prev = focused;
            ColumnView peer = ds == null ? null : Peers().FirstOrDefault(v => v != this && v.List == List);
            focused = peer != null ? peer.focused : RowCount > 0 ? 0 : GridControl.InvalidRowHandle;
            Rebuild();
            ShowFocus();
            if (focused != prev || RowCount > 0)
            {
                if (FocusedRowChanged != null) FocusedRowChanged(this, new FocusedRowChangedEventArgs(prev == focused ? GridControl.InvalidRowHandle : prev, focused));
            }
        }

        /// <summary>The columns shown, in display order; when the view has none, the row's properties.</summary>
        internal virtual List<GridColumn> ShownColumns()
        {
            List<GridColumn> cols = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            if (Columns.Count == 0 && Props != null)
                foreach (PropertyDescriptor pd in Props)
                    if (pd.IsBrowsable) cols.Add(new GridColumn { FieldName = pd.Name, Caption = pd.DisplayName, View = this });
            return cols;
        }

        /// <summary>
        /// Writes only each column's Name (or FieldName), VisibleIndex and Width under a plain
        /// Layout element. The files are not in DevExpress's layout format and carry no other view
        /// options. RestoreLayoutFromXml reads back just these three attributes.
        /// </summary>
        public override void SaveLayoutToXml(string xmlFile)
        {
            new XElement("Layout", Columns.Select(c => new XElement("Column", new XAttribute("Name", c.Name ?? c.FieldName),
                new XAttribute("VisibleIndex", c.VisibleIndex), new XAttribute("Width", c.Width)))).Save(xmlFile);
        }

        public override void RestoreLayoutFromXml(string xmlFile)
        {
            foreach (XElement e in XElement.Load(xmlFile).Elements("Column"))
            {
                GridColumn c = Columns.FirstOrDefault(x => (x.Name ?? x.FieldName) == (string)e.Attribute("Name"));
                if (c != null) { c.VisibleIndex = (int)e.Attribute("VisibleIndex"); c.Width = (int)e.Attribute("Width"); }
            }
            Rebuild();
            ShowFocus();
        }

        internal virtual void Rebuild() { }
        internal virtual void ShowFocus() { }
        internal virtual void ShowRows() { }

        internal static BaseEdit CreateEditor(GridColumn col)
        {
            return col.ColumnEdit != null ? col.ColumnEdit.CreateEditor() : new TextEdit();
        }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText)
        { Column = column; Value = value; DisplayText = displayText; }
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }

    public enum ScrollVisibility { Auto }
    public enum ShowFilterPanelMode { Never }

    public class ViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowRuntimeCustomization { get; set; }
        public ScrollVisibility ScrollVisibility { get; set; }
    }

    public class ViewOptionsCustomization
    {
        public bool AllowFilter { get; set; }
        public bool AllowSort { get; set; }
        public bool AllowQuickHideColumns { get; set; }
        public bool UseAdvancedRuntimeCustomization { get; set; }
    }

    public class ViewOptionsView
    {
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; }
        public bool ShowCardCaption { get; set; }
        public bool ShowCardExpandButton { get; set; }
        public bool ShowCardFieldBorders { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public LayoutViewMode ViewMode { get; set; }
        public LayoutCardArrangeRule CardArrangeRule { get; set; }
        public CardsAlignment CardsAlignment { get; set; }
    }

    public class ViewOptionsFilter
    {
        public bool AllowColumnMRUFilterList { get; set; }
        public bool AllowFilterEditor { get; set; }
        public bool AllowMRUFilterList { get; set; }
    }

    public class ViewOptionsLayout
    {
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
        public ViewOptionsLayoutColumns Columns { get; } = new ViewOptionsLayoutColumns();
    }

    public class ViewOptionsLayoutColumns
    {
        public bool AddNewColumns { get; set; } = true;
    }
}
