// Stands in for DevExpress DevExpress.XtraLayout (a stand-in written on System.Windows.Forms).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    /// <summary>
    /// Places each item's Control with its label where the item's Location/Size put it, widths
    /// scaled to the control's width (a group whose items all sit at one spot flows top-down).
    /// </summary>
    public class LayoutControl : Panel, ISupportInitialize
    {
        LayoutControlGroup root;
        StyleController style;
        int locks;
        bool arranging;
        readonly Dictionary<BaseLayoutItem, Label> labels = new Dictionary<BaseLayoutItem, Label>();

        public List<BaseLayoutItem> HiddenItems { get; } = new List<BaseLayoutItem>();
        /// <summary>
        /// Stored only: this class opens no customization menu or form, while the DevExpress
        /// LayoutControl offers a right-click customization menu when this is true.
        /// </summary>
        public bool AllowCustomizationMenu { get; set; } = true;
        public LayoutOptionsCustomizationForm OptionsCustomizationForm { get; } = new LayoutOptionsCustomizationForm();

        public LayoutControlGroup Root
        {
            get { return root; }
            set
            {
                root = value;
                List<Label> old = labels.Values.ToList();
                labels.Clear();
                BeginUpdate();
                foreach (Label l in old) { Controls.Remove(l); l.Dispose(); }
                EndUpdate();
            }
        }

        /// <summary>Editors take the layout control as their style controller.</summary>
        public static implicit operator StyleController(LayoutControl c) { return c.style ?? (c.style = new StyleController()); }

        public void BeginUpdate() { locks++; }
        public void EndUpdate() { if (--locks <= 0) { locks = 0; PerformLayout(); } }
        public void BeginInit() { BeginUpdate(); }
        public void EndInit() { EndUpdate(); }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); PerformLayout(); }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (root == null || locks > 0 || arranging) return;
            arranging = true;
            try
            {
                Point o = AutoScrollPosition;
                Place(root, new Rectangle(o.X + 2, o.Y + 2, Math.Max(60, ClientSize.Width - 4), 0));
                foreach (BaseLayoutItem it in AllItems(HiddenItems).Concat(AllItems(new[] { root }).Where(i => i.Visibility == LayoutVisibility.Never)))
                {
                    LayoutControlItem ci = it as LayoutControlItem;
                    if (ci != null && ci.Control != null) ci.Control.Visible = false;
                    Label l;
                    if (labels.TryGetValue(it, out l)) l.Visible = false;
                }
            }
            finally { arranging = false; }
        }

        internal static IEnumerable<BaseLayoutItem> AllItems(IEnumerable<BaseLayoutItem> items)
        {
            return items.SelectMany(i => new[] { i }.Concat(i is LayoutControlGroup ? AllItems(((LayoutControlGroup)i).Items) : Enumerable.Empty<BaseLayoutItem>()));
        }

        static Size Extent(BaseLayoutItem i)
        {
            LayoutControlGroup g = i as LayoutControlGroup;
            if (g == null || !i.Size.IsEmpty || g.Items.Count == 0) return i.Size;
            return new Size(g.Items.Max(x => x.Location.X + Extent(x).Width), g.Items.Max(x => x.Location.Y + Extent(x).Height));
        }

        void Place(LayoutControlGroup g, Rectangle r)
        {
            g.Owner = this;
            List<BaseLayoutItem> items = g.Items.Where(i => i.Visibility != LayoutVisibility.Never && !HiddenItems.Contains(i)).ToList();
            if (items.Count == 0) return;
            bool flow = items.Count > 1 && items.All(i => i.Location == items[0].Location);
            int w = Math.Max(1, items.Max(i => i.Location.X + Extent(i).Width));
            int y = 0;
            foreach (BaseLayoutItem it in items)
            {
                Size sz = Extent(it);
                Rectangle b = flow ? new Rectangle(r.X, r.Y + y, r.Width, Math.Max(sz.Height, 24))
                    : new Rectangle(r.X + it.Location.X * r.Width / w, r.Y + it.Location.Y, sz.Width * r.Width / w, sz.Height);
                y += b.Height;
                if (it is LayoutControlGroup) Place((LayoutControlGroup)it, b);
                else PlaceItem(it, b);
            }
        }

        Label LabelFor(BaseLayoutItem it)
        {
            Label l;
            if (!labels.TryGetValue(it, out l))
            {
                l = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
                labels[it] = l;
                Controls.Add(l);
            }
            l.Text = it.Text;
            l.Visible = true;
            return l;
        }

        void PlaceItem(BaseLayoutItem it, Rectangle b)
        {
            it.Owner = this;
            b.Inflate(-2, -2);
            if (it is SimpleLabelItem) { LabelFor(it).Bounds = b; return; }
            LayoutControlItem ci = it as LayoutControlItem;
            if (ci == null || ci.Control == null) return;
            Control c = ci.Control;
            if (c.Parent != this) Controls.Add(c);
            Label l;
            if (!ci.TextVisible || string.IsNullOrEmpty(ci.Text)) { if (labels.TryGetValue(it, out l)) l.Visible = false; }
            else if (ci.TextLocation == Locations.Top)
            {
                int th = Math.Max(ci.TextSize.Height, 16);
                LabelFor(it).Bounds = new Rectangle(b.X, b.Y, b.Width, th);
                b = new Rectangle(b.X, b.Y + th, b.Width, Math.Max(b.Height - th, 20));
            }
            else
            {
                int tw = ci.TextSize.Width > 0 ? ci.TextSize.Width : TextRenderer.MeasureText(ci.Text, Font).Width;
                LabelFor(it).Bounds = new Rectangle(b.X, b.Y, tw, Math.Min(Math.Max(b.Height, 16), 22));
                int d = tw + ci.TextToControlDistance;
                b = new Rectangle(b.X + d, b.Y, Math.Max(b.Width - d, 20), b.Height);
            }
            c.Bounds = b;
        }
    }

    public class LayoutOptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public class BaseLayoutItem : Component, ISupportInitialize
    {
        string text;
        LayoutVisibility visibility;
        internal LayoutControl Owner;

        public string Name { get; set; }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        /// <summary>
        /// Place and PlaceItem never read MinSize, MaxSize or SizeConstraintsType, so an item is
        /// not held within them, whereas DevExpress keeps an item with Custom constraints between
        /// MinSize and MaxSize.
        /// </summary>
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Size TextSize { get; set; }
        public bool TextVisible { get; set; } = true;
        public Locations TextLocation { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public bool AllowHotTrack { get; set; }
        public Utils.Padding Padding { get; set; }
        public Utils.Padding Spacing { get; set; }

        public string Text
        {
            get { return text; }
            set { text = value; if (Owner != null) Owner.PerformLayout(); }
        }

        public LayoutVisibility Visibility
        {
            get { return visibility; }
            set
            {
                visibility = value;
                LayoutControlItem ci = this as LayoutControlItem;
                if (value != LayoutVisibility.Never && ci != null && ci.Control != null) ci.Control.Visible = true;
                if (Owner != null) Owner.PerformLayout();
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public System.Windows.Forms.Control Control { get; set; }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public List<BaseLayoutItem> Items { get; } = new List<BaseLayoutItem>();
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        /// <summary>
        /// Place draws no border or caption for any group, whatever this flag says, unlike
        /// DevExpress, which shows a group's frame and caption when it is true.
        /// </summary>
        public bool GroupBordersVisible { get; set; } = true;
        public LayoutGroupOptionsItemText OptionsItemText { get; } = new LayoutGroupOptionsItemText();
    }

    public class LayoutGroupOptionsItemText
    {
        public TextAlignModeGroup TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; }
    }

    public class EmptySpaceItem : BaseLayoutItem { }
    public class SimpleLabelItem : BaseLayoutItem { }
    /// <summary>
    /// Place gives a separator its slot but draws nothing in it, while DevExpress draws a separator
    /// line.
    /// </summary>
    public class SimpleSeparator : BaseLayoutItem { }

    public enum SizeConstraintsType { Custom }
    public enum TextAlignModeGroup { AlignLocal }
}

namespace DevExpress.XtraLayout.Utils
{
    /// <summary>
    /// Holds only Always and Never; DevExpress also has values for items shown only at runtime or
    /// only during customization.
    /// </summary>
    public enum LayoutVisibility { Always, Never }

    public struct Padding
    {
        /// <summary>
        /// Ignores all four arguments and stores nothing, unlike the DevExpress Padding, which
        /// keeps each side; PlaceItem insets every item by a fixed 2 pixels instead.
        /// </summary>
        public Padding(int left, int right, int top, int bottom) { }
    }
}
