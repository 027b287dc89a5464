// Stands in for DevExpress DevExpress.XtraEditors.Repository (a stand-in written on System.Windows.Forms).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        char passwordChar;
        /// <summary>
        /// The mask is stored but none of these editors read it. Typed text is neither restricted
        /// nor formatted, unlike DevExpress, where Mask controls input.
        /// </summary>
        public MaskProperties Mask { get; } = new MaskProperties();
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnChanged(); } }
        protected override BaseEdit CreateEditorCore() { return new TextEdit(); }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        protected override BaseEdit CreateEditorCore() { return new MemoEdit(); }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;
        public RepositoryItemButtonEdit() { Buttons.Changed += OnChanged; }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnChanged(); } }
        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(BaseEdit editor, EditorButton button) { ButtonClick?.Invoke(editor, new ButtonPressedEventArgs(button)); }
        protected override BaseEdit CreateEditorCore() { return new ButtonEdit(); }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public KeyShortcut CloseUpKey { get; set; }
        public PopupBorderStyles PopupBorderStyle { get; set; }
        public event EventHandler Popup;
        internal void RaisePopup(BaseEdit editor) { Popup?.Invoke(editor, EventArgs.Empty); }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items.Changed += OnChanged; }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        protected override BaseEdit CreateEditorCore() { return new ComboBoxEdit(); }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemPopupBase CalendarTimeProperties { get; } = new RepositoryItemPopupBase();
        /// <summary>
        /// Creates a plain TextEdit, so there is no calendar drop-down and the typed text is kept
        /// as text. DevExpress creates a DateEdit with a calendar popup.
        /// </summary>
        protected override BaseEdit CreateEditorCore() { return new TextEdit(); }
    }

    public class RepositoryItemMemoExEdit : RepositoryItemPopupBase
    {
        protected override BaseEdit CreateEditorCore() { return new MemoExEdit(); }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public PopupContainerControl PopupControl { get; set; }
        public event QueryResultValueEventHandler QueryResultValue;
        public event QueryDisplayTextEventHandler QueryDisplayText;
        internal object RaiseQueryResultValue(BaseEdit editor, object value)
        {
            var e = new QueryResultValueEventArgs { Value = value };
            QueryResultValue?.Invoke(editor, e);
            return e.Value;
        }
        public override string GetDisplayText(object editValue) { return GetDisplayText(null, editValue); }
        internal override string GetDisplayText(BaseEdit editor, object editValue)
        {
            var e = new QueryDisplayTextEventArgs(editValue, base.GetDisplayText(editValue));
            QueryDisplayText?.Invoke((object)editor ?? this, e);
            return e.DisplayText;
        }
        protected override BaseEdit CreateEditorCore() { return new PopupContainerEdit(); }
    }

    /// <summary>Lookups: the value is a row's ValueMember, the text its DisplayMember.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource; string displayMember = "", valueMember = "";
        public object DataSource { get { return dataSource; } set { dataSource = value; OnChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnChanged(); } }
        /// <summary>
        /// Defaults to an empty string, so a null value shows blank. DevExpress's lookup default is
        /// "[EditValue is null]".
        /// </summary>
        public string NullText { get; set; } = "";

        internal List<KeyValuePair<object, string>> GetRows()
        {
            var rows = new List<KeyValuePair<object, string>>();
            IList list = dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList;
            if (list == null) return rows;
            foreach (object row in list)
                rows.Add(new KeyValuePair<object, string>(Member(row, valueMember), Convert.ToString(Member(row, displayMember))));
            return rows;
        }
        static object Member(object row, string name)
        {
            if (string.IsNullOrEmpty(name) || row == null) return row;
            PropertyDescriptor p = TypeDescriptor.GetProperties(row).Find(name, true);
            return p == null ? null : p.GetValue(row);
        }
        /// <summary>Equal values, also across numeric types (a uint 3 matches an int 3) or by their text.</summary>
        internal static bool ValuesEqual(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a == null || b == null || a is DBNull || b is DBNull) return false;
            if (IsNumber(a) && IsNumber(b)) return Convert.ToDecimal(a) == Convert.ToDecimal(b);
            return Convert.ToString(a) == Convert.ToString(b);
        }
        static bool IsNumber(object v)
        {
            switch (Type.GetTypeCode(v.GetType()))
            {
                case TypeCode.SByte: case TypeCode.Byte: case TypeCode.Int16: case TypeCode.UInt16: case TypeCode.Int32:
                case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64: case TypeCode.Single: case TypeCode.Double:
                case TypeCode.Decimal: return true;
            }
            return false;
        }
        public override string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull) return NullText;
            foreach (var row in GetRows())
                if (ValuesEqual(row.Key, editValue)) return row.Value;
            return "";
        }
        protected override BaseEdit CreateEditorCore() { return new LookUpEditBase(); }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        /// <summary>
        /// The columns are kept but never read. The stub's LookUpEdit lists only the DisplayMember
        /// text, whereas DevExpress shows these columns in its popup.
        /// </summary>
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        protected override BaseEdit CreateEditorCore() { return new LookUpEdit(); }
    }

    /// <summary>
    /// No CreateEditorCore override, so this creates the plain LookUpEditBase combo box. The View
    /// property is never used, unlike DevExpress, which drops down a grid built from View.
    /// </summary>
    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        public DevExpress.XtraGrid.Views.Grid.GridView View { get; set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode;
        public BorderStyles BorderStyle { get; set; }
        public ContentAlignment PictureAlignment { get; set; } = ContentAlignment.MiddleCenter;
        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; OnChanged(); } }
        protected override BaseEdit CreateEditorCore() { return new PictureEdit(); }
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        protected override BaseEdit CreateEditorCore() { return new MarqueeProgressBarControl(); }
    }
}
