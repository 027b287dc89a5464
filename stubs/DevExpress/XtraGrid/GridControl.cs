// Stands in for DevExpress DevExpress.XtraGrid (a stand-in written on System.Windows.Forms).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    /// <summary>Hosts its MainView's rendering; the data goes to the view.</summary>
    public class GridControl : Panel, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        object dataSource;
        BaseView mainView;

        public GridControl() { EmbeddedNavigator = new GridControlNavigator(); }

        public ViewCollection ViewCollection { get; } = new ViewCollection();
        public ViewCollection Views { get { return ViewCollection; } }
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public GridLevelNode LevelTree { get; } = new GridLevelNode();
        public GridControlNavigator EmbeddedNavigator { get; }
        /// <summary>
        /// Stored only. No navigator is ever shown, unlike DevExpress, which shows
        /// EmbeddedNavigator under the grid when this is true.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }
        public object MenuManager { get; set; }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value) return;
                if (mainView != null) mainView.Detach();
                mainView = value;
                if (value == null) return;
                if (!ViewCollection.Contains(value)) ViewCollection.Insert(0, value);
                value.Attach(this);
            }
        }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; if (mainView != null) mainView.DataChanged(); }
        }

        public void ExportToText(string filePath) { ExportToText(filePath, "\t"); }

        public void ExportToText(string filePath, string separator)
        {
            ColumnView v = mainView as ColumnView;
            if (v == null) return;
            List<Columns.GridColumn> cols = v.ShownColumns();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(string.Join(separator, cols.Select(c => c.GetCaption())));
            for (int i = 0; i < v.RowCount; i++)
                sb.AppendLine(string.Join(separator, cols.Select(c => v.GetRowDisplayText(i, c))));
            File.WriteAllText(filePath, sb.ToString(), Encoding.Default);
        }

        internal void RaiseClick() { OnClick(EventArgs.Empty); }
        public void BeginInit() { }
        public void EndInit() { if (mainView != null) mainView.DataChanged(); }
    }

    /// <summary>The grid's views; the designer lists the MainView again, it is kept once.</summary>
    public class ViewCollection : List<BaseView>
    {
        public new void AddRange(IEnumerable<BaseView> views) { foreach (BaseView v in views) if (!Contains(v)) Add(v); }
    }

    public class GridLevelNode
    {
        public string RelationName { get; set; }
        public List<GridLevelNode> Nodes { get; } = new List<GridLevelNode>();
    }

    public class GridSummaryItem { }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        /// <summary>
        /// All three arguments are ignored, so no summary is computed or shown. DevExpress's
        /// GridColumnSummaryItem keeps the summary type, field name and display format.
        /// </summary>
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) { }
    }

    public enum ColumnFilterMode { DisplayText }

    public class GridControlNavigator
    {
        public bool Visible { get; set; } = true;
        public NavigatorButtonsTextLocation TextLocation { get; set; }
        public GridNavigatorButtons Buttons { get; } = new GridNavigatorButtons();
    }

    public class GridNavigatorButtons
    {
        public GridNavigatorButton Append { get; } = new GridNavigatorButton();
        public GridNavigatorButton CancelEdit { get; } = new GridNavigatorButton();
        public GridNavigatorButton Edit { get; } = new GridNavigatorButton();
        public GridNavigatorButton EndEdit { get; } = new GridNavigatorButton();
        public GridNavigatorButton First { get; } = new GridNavigatorButton();
        public GridNavigatorButton Last { get; } = new GridNavigatorButton();
        public GridNavigatorButton Next { get; } = new GridNavigatorButton();
        public GridNavigatorButton NextPage { get; } = new GridNavigatorButton();
        public GridNavigatorButton Prev { get; } = new GridNavigatorButton();
        public GridNavigatorButton PrevPage { get; } = new GridNavigatorButton();
        public GridNavigatorButton Remove { get; } = new GridNavigatorButton();
    }

    public class GridNavigatorButton
    {
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
    }
}
