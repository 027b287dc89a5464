// Stands in for DevExpress DevExpress.XtraEditors editors (a stand-in written on System.Windows.Forms).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>Text editor on a TextBox; typed text is turned back into the type EditValue had.</summary>
    public class TextEdit : BaseEdit
    {
        internal readonly Control Box;
        bool syncing;

        public TextEdit()
        {
            Box = CreateBox();
            Box.Dock = DockStyle.Fill;
            Controls.Add(Box);
            Box.TextChanged += (s, e) => { if (!syncing) OnBoxTextChanged(); };
            Size = new Size(100, Box.PreferredSize.Height);
            OnPropertiesChanged();
        }
        internal virtual Control CreateBox() { return new TextBox(); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        public override string Text { get { return Box.Text; } set { EditValue = value; } }
        public override object EditValue { get { return base.EditValue; } set { base.EditValue = value; ShowValue(); } }

        internal void SetBoxText(string text) { syncing = true; try { Box.Text = text; } finally { syncing = false; } }
        internal bool Syncing { get { return syncing; } set { syncing = value; } }
        internal virtual void ShowValue() { SetBoxText(Properties.GetDisplayText(this, EditValue)); }

        internal virtual void OnBoxTextChanged()
        {
            object old = EditValue;
            string t = Box.Text;
            if (old == null || old is string || old is DBNull) { base.EditValue = old == null && t == "" ? null : t; return; }
            try { base.EditValue = Convert.ChangeType(t, old.GetType()); } catch (Exception) { }
        }

        protected override void OnPropertiesChanged()
        {
            TextBox tb = Box as TextBox;
            if (tb != null) tb.PasswordChar = Properties.PasswordChar;
            ShowValue();
        }
    }

    public class MemoEdit : TextEdit
    {
        internal override Control CreateBox() { return new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical }; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
    }

    /// <summary>A text editor with buttons on its right; a click raises Properties.ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        readonly List<Button> buttons = new List<Button>();
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
        internal virtual bool HasPopupButton { get { return false; } }
        internal virtual void ShowPopup() { }

        protected override void OnPropertiesChanged()
        {
            foreach (Button b in buttons) { Controls.Remove(b); b.Dispose(); }
            buttons.Clear();
            if (HasPopupButton) AddButton("...", null, (s, e) => ShowPopup());
            foreach (EditorButton eb in Properties.Buttons)
            {
                // Hidden and Combo-kind buttons get no Button here, so a Combo button adds
                // nothing. DevExpress draws a Combo button as a drop-down arrow.
                if (!eb.Visible || eb.Kind == ButtonPredefines.Combo) continue;
                EditorButton pressed = eb;
                AddButton(eb.Image == null ? (eb.Caption == "" ? "..." : eb.Caption) : "", eb.Image,
                    (s, e) => Properties.RaiseButtonClick(this, pressed)).Enabled = eb.Enabled;
            }
            Box.BringToFront();
            TextBox tb = Box as TextBox;
            if (tb != null) tb.ReadOnly = Properties.TextEditStyle != TextEditStyles.Standard;
            base.OnPropertiesChanged();
        }
        Button AddButton(string text, Image image, EventHandler click)
        {
            var b = new Button { Text = text, Image = image, Dock = DockStyle.Right, Width = 24, TabStop = false };
            b.Click += click;
            buttons.Add(b);
            Controls.Add(b);
            return b;
        }
    }

    public class PopupBaseEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupBase(); }
        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }
        internal override bool HasPopupButton { get { return true; } }
    }

    /// <summary>Text editor whose popup is a larger multiline box.</summary>
    public class MemoExEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoExEdit(); }
        public new RepositoryItemMemoExEdit Properties { get { return (RepositoryItemMemoExEdit)base.Properties; } }
        /// <summary>
        /// Opens a modal dialog with only an OK button, instead of DevExpress's drop-down memo
        /// window with OK and Cancel. Closing the dialog any other way keeps the old EditValue.
        /// </summary>
        internal override void ShowPopup()
        {
            Properties.RaisePopup(this);
            using (var f = new Form { FormBorderStyle = FormBorderStyle.SizableToolWindow, StartPosition = FormStartPosition.Manual, Size = new Size(Math.Max(Width, 300), 200), ShowInTaskbar = false })
            {
                var box = new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Text = Convert.ToString(EditValue) };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                f.Controls.Add(box); f.Controls.Add(ok); f.AcceptButton = null; f.CancelButton = null;
                f.Location = PointToScreen(new Point(0, Height));
                if (f.ShowDialog(this) == DialogResult.OK) EditValue = box.Text;
            }
        }
    }

    /// <summary>Shows Properties.PopupControl in a drop-down; on close QueryResultValue gives the new EditValue.</summary>
    public class PopupContainerEdit : PopupBaseEdit
    {
        ToolStripDropDown dropDown;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupContainerEdit(); }
        public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)base.Properties; } }
        internal override void ShowPopup()
        {
            PopupContainerControl pc = Properties.PopupControl;
            if (pc == null) return;
            Properties.RaisePopup(this);
            if (dropDown == null)
            {
                dropDown = new ToolStripDropDown { Padding = Padding.Empty };
                dropDown.Closed += (s, e) => EditValue = Properties.RaiseQueryResultValue(this, EditValue);
            }
            dropDown.Items.Clear();
            pc.Visible = true;
            dropDown.Items.Add(new ToolStripControlHost(pc) { AutoSize = false, Size = pc.Size, Margin = Padding.Empty });
            dropDown.Show(this, new Point(0, Height));
        }
    }

    /// <summary>Drop-down list of Properties.Items; EditValue is the chosen item.</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        internal ComboBox Combo { get { return (ComboBox)Box; } }
        public ComboBoxEdit() { Combo.SelectedIndexChanged += (s, e) => { if (!Syncing) OnComboSelected(); }; }
        internal override Control CreateBox() { return new ComboBox(); }
        internal override bool HasPopupButton { get { return false; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }
        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex { get { return Combo.SelectedIndex; } set { Combo.SelectedIndex = value; } }

        void OnComboSelected()
        {
            if (Combo.SelectedIndex >= 0) base.EditValue = Combo.SelectedItem;
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }
        internal override void OnBoxTextChanged() { if (Combo.SelectedIndex < 0) base.OnBoxTextChanged(); }
        internal override void ShowValue()
        {
            Syncing = true;
            try
            {
                int i = -1;
                for (int k = 0; k < Combo.Items.Count; k++) if (Equals(Combo.Items[k], EditValue)) { i = k; break; }
                Combo.SelectedIndex = i;
                if (i < 0 && Combo.DropDownStyle != ComboBoxStyle.DropDownList) Combo.Text = Properties.GetDisplayText(this, EditValue);
            }
            finally { Syncing = false; }
        }
        protected override void OnPropertiesChanged()
        {
            Syncing = true;
            try
            {
                Combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                Combo.Items.Clear();
                foreach (object o in Properties.Items) Combo.Items.Add(o);
            }
            finally { Syncing = false; }
            base.OnPropertiesChanged();
        }
    }

    /// <summary>Drop-down of the DataSource rows' DisplayMember texts; EditValue is the chosen row's ValueMember.</summary>
    public class LookUpEditBase : PopupBaseEdit
    {
        List<KeyValuePair<object, string>> rows = new List<KeyValuePair<object, string>>();
        internal ComboBox Combo { get { return (ComboBox)Box; } }
        public LookUpEditBase()
        {
            Combo.SelectedIndexChanged += (s, e) => { if (!Syncing && Combo.SelectedIndex >= 0) base.EditValue = rows[Combo.SelectedIndex].Key; };
        }
        internal override Control CreateBox() { return new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }; }
        internal override bool HasPopupButton { get { return false; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEditBase(); }
        public new RepositoryItemLookUpEditBase Properties { get { return (RepositoryItemLookUpEditBase)base.Properties; } }
        internal override void OnBoxTextChanged() { }
        internal override void ShowValue()
        {
            Syncing = true;
            try
            {
                int i = rows.FindIndex(r => RepositoryItemLookUpEditBase.ValuesEqual(r.Key, EditValue));
                Combo.SelectedIndex = EditValue == null ? -1 : i;
            }
            finally { Syncing = false; }
        }
        protected override void OnPropertiesChanged()
        {
            rows = Properties.GetRows();
            Syncing = true;
            try
            {
                Combo.Items.Clear();
                foreach (var r in rows) Combo.Items.Add(r.Value);
            }
            finally { Syncing = false; }
            base.OnPropertiesChanged();
        }
    }

    public class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }
    }

    /// <summary>Shows EditValue (an Image or image bytes) in a PictureBox.</summary>
    public class PictureEdit : BaseEdit
    {
        readonly PictureBox pic = new PictureBox { Dock = DockStyle.Fill };
        public PictureEdit() { Controls.Add(pic); OnPropertiesChanged(); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPictureEdit(); }
        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }
        public override object EditValue { get { return base.EditValue; } set { base.EditValue = value; ShowValue(); } }
        void ShowValue()
        {
            byte[] bytes = EditValue as byte[];
            pic.Image = bytes != null && bytes.Length > 0 ? Image.FromStream(new MemoryStream(bytes)) : EditValue as Image;
        }
        protected override void OnPropertiesChanged()
        {
            switch (Properties.SizeMode)
            {
                // Clip only centres the image and ignores Properties.PictureAlignment. DevExpress
                // uses that alignment to place a clipped picture.
                case PictureSizeMode.Clip: pic.SizeMode = PictureBoxSizeMode.CenterImage; break;
                case PictureSizeMode.Stretch: pic.SizeMode = PictureBoxSizeMode.StretchImage; break;
                default: pic.SizeMode = PictureBoxSizeMode.Zoom; break;
            }
            ShowValue();
        }
    }

    public class MarqueeProgressBarControl : BaseEdit
    {
        public MarqueeProgressBarControl() { Controls.Add(new ProgressBar { Style = ProgressBarStyle.Marquee, Dock = DockStyle.Fill }); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMarqueeProgressBar(); }
        public new RepositoryItemMarqueeProgressBar Properties { get { return (RepositoryItemMarqueeProgressBar)base.Properties; } }
    }
}
