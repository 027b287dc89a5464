// Stands in for DevExpress DevExpress.XtraGrid.Views.Layout (a stand-in written on System.Windows.Forms).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;

namespace DevExpress.XtraGrid.Views.Layout
{
    /// <summary>The card grid: the focused record as a card (a label and an editor per field, placed as
    /// the template card places them) with prev/next buttons; edits go to the record.</summary>
    public class LayoutView : ColumnView
    {
        LayoutControl card;
        Label position;
        readonly List<KeyValuePair<GridColumn, BaseEdit>> editors = new List<KeyValuePair<GridColumn, BaseEdit>>();
        bool loading;

        public LayoutViewAppearances Appearance { get; } = new LayoutViewAppearances();
        /// <summary>
        /// CardFields and Rebuild place the card without CardHorzInterval, CardVertInterval or
        /// CardMinSize, while in DevExpress these set the gaps between cards and their minimum
        /// size.
        /// </summary>
        public int CardHorzInterval { get; set; }
        public int CardVertInterval { get; set; }
        public Size CardMinSize { get; set; }
        public List<BaseLayoutItem> HiddenItems { get; } = new List<BaseLayoutItem>();
        public LayoutViewCard TemplateCard { get; set; }
        public LayoutViewOptionsItemText OptionsItemText { get; } = new LayoutViewOptionsItemText();
        public LayoutViewOptionsCarouselMode OptionsCarouselMode { get; } = new LayoutViewOptionsCarouselMode();

        /// <summary>
        /// Shows only the focused record as one card, stepped with the &lt; and &gt; buttons, where
        /// the DevExpress LayoutView can draw several cards at once according to its view mode.
        /// </summary>
        internal override Control CreateHost()
        {
            Panel host = new Panel();
            card = new LayoutControl { Dock = DockStyle.Fill, AutoScroll = true };
            Panel bar = new Panel { Dock = DockStyle.Top, Height = 30 };
            Button prev = new Button { Text = "<", Left = 2, Top = 2, Width = 40 };
            Button next = new Button { Text = ">", Left = 44, Top = 2, Width = 40 };
            position = new Label { Left = 92, Top = 8, AutoSize = true };
            prev.Click += (s, e) => { if (FocusedRowHandle > 0) FocusRow(FocusedRowHandle - 1); };
            next.Click += (s, e) => { if (FocusedRowHandle >= 0) FocusRow(FocusedRowHandle + 1); };
            bar.Controls.AddRange(new Control[] { prev, next, position });
            host.Controls.Add(card);
            host.Controls.Add(bar);
            return host;
        }

        /// <summary>Card fields in order with their place on the card: the template card's fields
        /// (groups flattened, hidden items left out), then the other columns below them.</summary>
        List<KeyValuePair<GridColumn, Rectangle>> CardFields()
        {
            List<KeyValuePair<GridColumn, Rectangle>> list = new List<KeyValuePair<GridColumn, Rectangle>>();
            if (Columns.Count == 0)
            {
                foreach (GridColumn c in ShownColumnsBase()) list.Add(new KeyValuePair<GridColumn, Rectangle>(c, new Rectangle(0, list.Count * 26, 400, 26)));
                return list;
            }
            if (TemplateCard != null) Walk(TemplateCard, Point.Empty, list);
            int y = list.Count == 0 ? 0 : list.Max(p => p.Value.Bottom);
            int w = list.Count == 0 ? 400 : list.Max(p => p.Value.Right);
            HashSet<BaseLayoutItem> placed = new HashSet<BaseLayoutItem>(LayoutControl.AllItems(HiddenItems));
            if (TemplateCard != null) placed.UnionWith(LayoutControl.AllItems(TemplateCard.Items));
            foreach (GridColumn c in Columns)
            {
                LayoutViewField f = c is LayoutViewColumn ? ((LayoutViewColumn)c).LayoutViewField : null;
                if (list.Any(p => p.Key == c) || (f != null && placed.Contains(f))) continue;
                list.Add(new KeyValuePair<GridColumn, Rectangle>(c, new Rectangle(0, y, w, 26)));
                y += 26;
            }
            return list;
        }

        void Walk(LayoutControlGroup g, Point at, List<KeyValuePair<GridColumn, Rectangle>> list)
        {
            foreach (BaseLayoutItem it in g.Items)
            {
                if (HiddenItems.Contains(it)) continue;
                Point p = new Point(at.X + it.Location.X, at.Y + it.Location.Y);
                if (it is LayoutControlGroup) { Walk((LayoutControlGroup)it, p, list); continue; }
                GridColumn c = Columns.OfType<LayoutViewColumn>().FirstOrDefault(x => x.LayoutViewField == it);
                if (c != null) list.Add(new KeyValuePair<GridColumn, Rectangle>(c, new Rectangle(p, new Size(it.Size.Width, Math.Max(it.Size.Height, 24)))));
            }
        }

        List<GridColumn> ShownColumnsBase() { return base.ShownColumns(); }
        internal override List<GridColumn> ShownColumns() { return CardFields().Select(p => p.Key).ToList(); }

        internal override void Rebuild()
        {
            if (card == null) return;
            card.BeginUpdate();
            foreach (KeyValuePair<GridColumn, BaseEdit> p in editors) { card.Controls.Remove(p.Value); p.Value.Dispose(); }
            editors.Clear();
            LayoutControlGroup root = new LayoutControlGroup();
            foreach (KeyValuePair<GridColumn, Rectangle> p in CardFields())
            {
                GridColumn col = p.Key;
                LayoutViewField f = col is LayoutViewColumn ? ((LayoutViewColumn)col).LayoutViewField : null;
                BaseEdit ed = CreateEditor(col);
                ed.EditValueChanged += (s, e) => { if (!loading) SetRowCellValue(FocusedRowHandle, col, ed.EditValue); };
                editors.Add(new KeyValuePair<GridColumn, BaseEdit>(col, ed));
                LayoutControlItem item = new LayoutControlItem { Control = ed, Text = col.GetCaption(), Location = p.Value.Location, Size = p.Value.Size };
                if (f != null) { item.TextSize = f.TextSize; item.TextVisible = f.TextVisible; item.TextLocation = f.TextLocation; }
                root.Items.Add(item);
            }
            card.Root = root;
            card.EndUpdate();
            ShowFocus();
        }

        internal override void ShowFocus()
        {
            if (card == null) return;
            int h = GetFocusedDataSourceRowIndex();
            loading = true;
            foreach (KeyValuePair<GridColumn, BaseEdit> p in editors)
            {
                p.Value.EditValue = h < 0 ? null : GetRowCellValue(h, p.Key.FieldName);
                p.Value.Enabled = h >= 0 && CanEdit(p.Key);
            }
            loading = false;
            position.Text = (h + 1) + " / " + RowCount;
        }

        internal override void ShowRows() { ShowFocus(); }
    }

    public class LayoutViewCard : LayoutControlGroup
    {
        public GroupElementLocation ExpandButtonLocation { get; set; }
    }

    public class LayoutViewField : LayoutControlItem
    {
        public int EditorPreferredWidth { get; set; }
    }

    public class LayoutViewAppearances
    {
        public AppearanceObject Card { get; } = new AppearanceObject();
        public AppearanceObject CardCaption { get; } = new AppearanceObject();
        public AppearanceObject FieldCaption { get; } = new AppearanceObject();
        public AppearanceObject FieldEditingValue { get; } = new AppearanceObject();
        public AppearanceObject FieldValue { get; } = new AppearanceObject();
    }

    public class LayoutViewOptionsItemText
    {
        public FieldTextAlignMode AlignMode { get; set; }
        public int TextToControlDistance { get; set; }
    }

    public class LayoutViewOptionsCarouselMode
    {
        public bool StretchCardToViewHeight { get; set; }
        public bool StretchCardToViewWidth { get; set; }
    }

    /// <summary>
    /// Each of these enums holds a single value, while their DevExpress counterparts define
    /// several; LayoutViewMode, for one, also has single-record, row and column modes.
    /// </summary>
    public enum LayoutViewMode { Carousel }
    public enum LayoutCardArrangeRule { AllowPartialCards }
    public enum CardsAlignment { Near }
    public enum FieldTextAlignMode { AutoSize }
}
