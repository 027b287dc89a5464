// Stands in for DevExpress DevExpress.XtraNavBar (a stand-in written on System.Windows.Forms).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraNavBar
{
    /// <summary>
    /// Imitates the DevExpress navigation bar with ordinary WinForms buttons. Groups, items and
    /// links report changes to their owning NavBarControl, which throws away and remakes every
    /// button from the current groups and links. Rebuild is held back while a BeginInit is not yet
    /// matched by EndInit. While the control has a window handle, the remake is queued to run after
    /// the current event. Clicking a group's header toggles whether its links are shown. Clicking a
    /// link stores its index as the group's SelectedLinkIndex, then raises LinkClicked on the
    /// link's item.
    /// </summary>
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; }
    }

    public class NavBarItem : Component
    {
        string caption = "";
        internal NavBarControl NavBar;
        public NavBarItem() { }
        public string Name { get; set; }
        public string Caption { get { return caption; } set { caption = value; NavBar?.Rebuild(); } }
        public Image SmallImage { get; set; }
        public Image LargeImage { get; set; }
        public event NavBarLinkEventHandler LinkClicked;
        internal void RaiseLinkClicked(NavBarItemLink link) { LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link)); }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; }
        public NavBarGroup Group { get; internal set; }
    }

    public class NavLinkCollection : IEnumerable<NavBarItemLink>
    {
        readonly List<NavBarItemLink> links = new List<NavBarItemLink>();
        readonly NavBarGroup group;
        internal NavLinkCollection(NavBarGroup group) { this.group = group; }
        public int Count { get { return links.Count; } }
        public NavBarItemLink this[int index] { get { return links[index]; } }
        public void AddRange(NavBarItemLink[] items)
        {
            foreach (var l in items) { l.Group = group; links.Add(l); }
            group.NavBar?.Rebuild();
        }
        public int IndexOf(NavBarItemLink link) { return links.IndexOf(link); }
        public IEnumerator<NavBarItemLink> GetEnumerator() { return links.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return links.GetEnumerator(); }
    }

    public class NavBarGroup : Component
    {
        string caption = "";
        bool expanded;
        int selectedLinkIndex = -1;
        internal NavBarControl NavBar;
        public NavBarGroup() { ItemLinks = new NavLinkCollection(this); }
        public string Name { get; set; }
        public string Caption { get { return caption; } set { caption = value; NavBar?.Rebuild(); } }
        public bool Expanded { get { return expanded; } set { expanded = value; NavBar?.Rebuild(); } }
        public NavLinkCollection ItemLinks { get; }
        public int SelectedLinkIndex { get { return selectedLinkIndex; } set { selectedLinkIndex = value; NavBar?.ShowSelection(); } }
    }

    public class NavGroupCollection : IEnumerable<NavBarGroup>
    {
        readonly List<NavBarGroup> groups = new List<NavBarGroup>();
        readonly NavBarControl owner;
        internal NavGroupCollection(NavBarControl owner) { this.owner = owner; }
        public void AddRange(NavBarGroup[] items) { foreach (var g in items) { g.NavBar = owner; groups.Add(g); } owner.Rebuild(); }
        public IEnumerator<NavBarGroup> GetEnumerator() { return groups.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return groups.GetEnumerator(); }
    }

    public class NavItemCollection : IEnumerable<NavBarItem>
    {
        readonly List<NavBarItem> items = new List<NavBarItem>();
        readonly NavBarControl owner;
        internal NavItemCollection(NavBarControl owner) { this.owner = owner; }
        public void AddRange(NavBarItem[] list) { foreach (var i in list) { i.NavBar = owner; items.Add(i); } owner.Rebuild(); }
        public IEnumerator<NavBarItem> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    /// <summary>A scrolling panel: per group a header button (expands/collapses) and a flat button per link;
    /// clicking a link selects it and raises its item's LinkClicked.</summary>
    public class NavBarControl : Panel, ISupportInitialize
    {
        int initializing;
        bool pending;
        public NavBarControl()
        {
            Groups = new NavGroupCollection(this);
            Items = new NavItemCollection(this);
            AutoScroll = true;
            BackColor = SystemColors.Window;
        }
        public NavGroupCollection Groups { get; }
        public NavItemCollection Items { get; }
        public NavBarGroup ActiveGroup { get; set; }
        /// <summary>The stand-in draws its links itself; this never fires.</summary>
        public event ViewInfo.CustomDrawNavBarElementEventHandler CustomDrawLink { add { } remove { } }

        public void BeginInit() { initializing++; }
        public void EndInit() { initializing--; Rebuild(); }

        /// <summary>Remakes the buttons; while shown, after the current event (a clicked button is not disposed in its own Click).</summary>
        internal void Rebuild()
        {
            if (initializing > 0) return;
            if (!IsHandleCreated) { DoRebuild(); return; }
            if (!pending) { pending = true; BeginInvoke((Action)DoRebuild); }
        }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); DoRebuild(); }

        internal void ShowSelection()
        {
            foreach (Control c in Controls)
            {
                var link = c.Tag as NavBarItemLink;
                // The selected link gets a fixed PeachPuff background, and every other link takes
                // the panel's own BackColor. No look-and-feel or skin setting changes these
                // colours here, unlike DevExpress, which draws its links through skins.
                if (link != null) c.BackColor = link.Group.ItemLinks.IndexOf(link) == link.Group.SelectedLinkIndex ? Color.PeachPuff : BackColor;
            }
        }

        void DoRebuild()
        {
            pending = false;
            SuspendLayout();
            while (Controls.Count > 0) Controls[0].Dispose();
            int y = 0, w = Math.Max(ClientSize.Width, 50);
            foreach (NavBarGroup g in Groups)
            {
                NavBarGroup group = g;
                var head = new Button { Text = g.Caption, Font = new Font(Font, FontStyle.Bold), FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft,
                    BackColor = SystemColors.Control, Bounds = new Rectangle(0, y, w, 26), Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right };
                head.Click += (s, e) => group.Expanded = !group.Expanded;
                Controls.Add(head);
                y += 27;
                if (!g.Expanded) continue;
                for (int i = 0; i < g.ItemLinks.Count; i++)
                {
                    NavBarItemLink link = g.ItemLinks[i];
                    int index = i;
                    var b = new Button { Text = link.Item.Caption, Image = link.Item.SmallImage ?? link.Item.LargeImage, FlatStyle = FlatStyle.Flat,
                        TextAlign = ContentAlignment.MiddleLeft, ImageAlign = ContentAlignment.MiddleLeft, TextImageRelation = TextImageRelation.ImageBeforeText,
                        Tag = link, Bounds = new Rectangle(8, y, w - 8, 30),
                        Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right };
                    b.FlatAppearance.BorderSize = 0;
                    b.Click += (s, e) => { group.SelectedLinkIndex = index; link.Item.RaiseLinkClicked(link); };
                    Controls.Add(b);
                    y += 31;
                }
            }
            ShowSelection();
            ResumeLayout();
        }
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    public class NavLinkInfoArgs : ObjectInfoArgs
    {
        public Rectangle ImageRectangle { get; set; }
        public Rectangle RealCaptionRectangle { get; set; }
    }

    public class CustomDrawNavBarElementEventArgs : EventArgs
    {
        public ObjectInfoArgs ObjectInfo { get; set; }
        public Rectangle RealBounds { get; set; }
        public Graphics Graphics { get; set; }
        public GraphicsCache Cache { get; set; }
        public AppearanceObject Appearance { get; set; }
        public Image Image { get; set; }
        public string Caption { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void CustomDrawNavBarElementEventHandler(object sender, CustomDrawNavBarElementEventArgs e);
}
