// Stands in for DevExpress DevExpress.XtraBars (a stand-in written on System.Windows.Forms).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraBars
{
    public enum BarItemPaintStyle { CaptionGlyph }
    public enum BarItemCaptionAlignment { Left }
    [Flags] public enum BarLinkUserDefines { PaintStyle = 4 }
    public enum BarItemVisibility { Always, Never }
    public enum BarDockStyle { None, Left, Top, Right, Bottom }
    [Flags] public enum BarCanDockStyle { Bottom = 16 }

    public class BarItemAppearance
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    /// <summary>A bar item, shown as a ToolStrip item with its Caption and Glyph.</summary>
    public class BarItem : Component
    {
        string caption = "";
        Image glyph;
        BarItemVisibility visibility;
        internal readonly ToolStripStatusLabel View = new ToolStripStatusLabel { TextImageRelation = TextImageRelation.ImageBeforeText };
        public string Name { get; set; }
        public int Id { get; set; }
        public string Caption { get { return caption; } set { caption = value; View.Text = value; } }
        public Image Glyph { get { return glyph; } set { glyph = value; View.Image = value; } }
        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; View.Available = value != BarItemVisibility.Never; }
        }
        public BarItemAppearance ItemAppearance { get; } = new BarItemAppearance();
        public void Refresh() { View.Invalidate(); }
    }

    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }
    }

    public class BarLargeButtonItem : BarItem
    {
        public BarItemCaptionAlignment CaptionAlignment { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        /// <summary>
        /// userDefines and paintStyle are ignored and only the item is kept, unlike DevExpress,
        /// where they give the link its own paint style.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, BarItemPaintStyle paintStyle) { Item = item; }
        public BarItem Item { get; }
    }

    public class OptionsBar
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool UseWholeRow { get; set; }
    }

    public class LinksInfo
    {
        readonly Bar bar;
        internal LinksInfo(Bar bar) { this.bar = bar; }
        public void AddRange(LinkPersistInfo[] links) { foreach (var l in links) bar.Strip.Items.Add(l.Item.View); }
    }

    /// <summary>A row of item links: a StatusStrip placed in the manager's dock control on its DockStyle side.</summary>
    public class Bar
    {
        internal readonly StatusStrip Strip = new StatusStrip { Dock = System.Windows.Forms.DockStyle.Fill, SizingGrip = false };
        public Bar() { LinksPersistInfo = new LinksInfo(this); }
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public LinksInfo LinksPersistInfo { get; }
        public OptionsBar OptionsBar { get; } = new OptionsBar();
    }

    public class BarDockControl : Panel
    {
    }

    public class BarManager : Component, ISupportInitialize, IDXMenuManager
    {
        public BarManager(IContainer container) { container.Add(this); }
        public List<Bar> Bars { get; } = new List<Bar>();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public Control Form { get; set; }
        public int MaxItemId { get; set; }
        public Bar StatusBar { get; set; }
        public void BeginInit() { }

        /// <summary>Puts each bar's strip into the dock control on its side (or straight onto Form).</summary>
        public void EndInit()
        {
            foreach (Bar bar in Bars)
            {
                // BarDockStyle.None lands at the bottom like Bottom in this stub, unlike
                // DevExpress, where None leaves the bar floating.
                DockStyle side = bar.DockStyle == BarDockStyle.Top ? DockStyle.Top : bar.DockStyle == BarDockStyle.Left ? DockStyle.Left
                    : bar.DockStyle == BarDockStyle.Right ? DockStyle.Right : DockStyle.Bottom;
                BarDockControl dock = DockControls.Find(d => d.Dock == side);
                Control host = (Control)dock ?? Form;
                if (host == null) continue;
                if (dock == null) bar.Strip.Dock = side;
                host.Controls.Add(bar.Strip);
                if (dock != null && (side == DockStyle.Top || side == DockStyle.Bottom)) dock.Height = bar.Strip.PreferredSize.Height;
            }
        }
    }
}
