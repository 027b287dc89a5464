// Stands in for DevExpress DevExpress.XtraEditors buttons, labels, panels and list boxes (a stand-in written on System.Windows.Forms).
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class SimpleButton : Button
    {
        /// <summary>
        /// StyleController is only stored and its appearance is never applied, unlike DevExpress,
        /// where it sets the button's look.
        /// </summary>
        public StyleController StyleController { get; set; }
        public ImageLocation ImageLocation { get; set; }
    }

    /// <summary>A label painted with its Appearance (font, colours, image left of the text).</summary>
    public class LabelControl : Label
    {
        public LabelControl() { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public StyleController StyleController { get; set; }
        public LabelAutoSizeMode AutoSizeMode { get; set; }
        /// <summary>
        /// This BorderStyle is only stored, so the label keeps the base border, unlike DevExpress,
        /// where it changes the drawn border.
        /// </summary>
        public new BorderStyles BorderStyle { get; set; }
        public ImageAlignToText ImageAlignToText { get; set; }
        /// <summary>
        /// LineVisible is only stored and OnPaint draws no line, unlike DevExpress, where it draws
        /// a line beside the text.
        /// </summary>
        public bool LineVisible { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            Color back = Appearance.BackColor.IsEmpty ? BackColor : Appearance.BackColor;
            using (var b = new SolidBrush(back)) e.Graphics.FillRectangle(b, ClientRectangle);
            Rectangle r = ClientRectangle;
            Image img = Appearance.Image;
            if (img != null)
            {
                e.Graphics.DrawImage(img, r.X + 2, r.Y + (r.Height - img.Height) / 2, img.Width, img.Height);
                r = new Rectangle(r.X + img.Width + 6, r.Y, Math.Max(0, r.Width - img.Width - 6), r.Height);
            }
            TextFormatFlags align = Appearance.TextOptions.HAlignment == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter
                : Appearance.TextOptions.HAlignment == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left;
            TextRenderer.DrawText(e.Graphics, Text, Appearance.Font ?? Font, r,
                Appearance.ForeColor.IsEmpty ? ForeColor : Appearance.ForeColor, align | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The content that a PopupContainerEdit shows in its drop-down.</summary>
    /// <summary>Hidden until a PopupContainerEdit drops it down.</summary>
    public class PopupContainerControl : PanelControl
    {
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (!(Parent is ToolStrip)) Visible = false;
        }
    }

    /// <summary>A SplitContainer; SplitterPosition 0 collapses Panel1, Horizontal puts the panels side by side.</summary>
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        public SplitContainerControl() { Panel1MinSize = 0; FixedPanel = FixedPanel.Panel1; }
        public bool Horizontal
        {
            get { return Orientation == Orientation.Vertical; }
            set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }
        }
        public int SplitterPosition
        {
            get { return Panel1Collapsed ? 0 : SplitterDistance; }
            set
            {
                Panel1Collapsed = value <= 0;
                int max = (Horizontal ? Width : Height) - SplitterWidth - Panel2MinSize;
                if (value > 0 && max > 0) SplitterDistance = Math.Min(value, max);
            }
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A ListBox showing DataSource's items (by DisplayMember) as they are now; Refresh re-reads the count.</summary>
    public class ListBoxControl : ListBox
    {
        object dataSource;
        bool reloading;
        public ListBoxControl() { IntegralHeight = false; DrawMode = DrawMode.OwnerDrawFixed; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new object DataSource { get { return dataSource; } set { dataSource = value; Reload(); } }
        public int ItemCount { get { return Items.Count; } }
        public new object SelectedItem { get { return ItemAt(SelectedIndex); } }

        IList List { get { return dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList; } }
        object ItemAt(int i)
        {
            IList list = List ?? Items;
            return i >= 0 && i < list.Count ? list[i] : null;
        }
        void Reload()
        {
            int index = SelectedIndex;
            reloading = true;
            try
            {
                BeginUpdate();
                Items.Clear();
                if (List != null) foreach (object o in List) Items.Add(o);
                if (index < Items.Count) SelectedIndex = index;
                EndUpdate();
            }
            finally { reloading = false; }
        }
        public override void Refresh() { Reload(); base.Refresh(); }
        protected override void OnSelectedIndexChanged(EventArgs e) { if (!reloading) base.OnSelectedIndexChanged(e); }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            object item = ItemAt(e.Index);
            if (item == null) return;
            int x = DrawItemImage(e, item, e.Bounds.X + 2);
            TextRenderer.DrawText(e.Graphics, GetItemText(item), Appearance.Font ?? Font,
                new Rectangle(x, e.Bounds.Y, e.Bounds.Right - x, e.Bounds.Height), e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            e.DrawFocusRectangle();
        }
        internal virtual int DrawItemImage(DrawItemEventArgs e, object item, int x) { return x; }
    }

    /// <summary>A ListBoxControl drawing each item's image: ImageList[value of ImageIndexMember].</summary>
    public class ImageListBoxControl : ListBoxControl, ISupportInitialize
    {
        object imageList;
        public ImageListBoxControl() { ItemHeight = 20; }
        public string ImageIndexMember { get; set; } = "";
        public object ImageList
        {
            get { return imageList; }
            set
            {
                imageList = value;
                var il = value as System.Windows.Forms.ImageList;
                if (il != null) ItemHeight = Math.Max(ItemHeight, il.ImageSize.Height + 2);
            }
        }
        internal override int DrawItemImage(DrawItemEventArgs e, object item, int x)
        {
            var il = imageList as System.Windows.Forms.ImageList;
            if (il == null || ImageIndexMember == "") return x;
            PropertyDescriptor p = TypeDescriptor.GetProperties(item).Find(ImageIndexMember, true);
            int i = p == null ? -1 : Convert.ToInt32(p.GetValue(item));
            if (i >= 0 && i < il.Images.Count) il.Draw(e.Graphics, x, e.Bounds.Y + (e.Bounds.Height - il.ImageSize.Height) / 2, i);
            return x + il.ImageSize.Width + 4;
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
