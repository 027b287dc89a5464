// Stands in for DevExpress DevExpress.XtraEditors.Controls and the XtraEditors enums (a stand-in written on System.Windows.Forms).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { MiddleCenter }
    public enum LabelAutoSizeMode { None }
    public enum ImageAlignToText { LeftCenter }
    public enum NavigatorButtonsTextLocation { None }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { Numeric }

    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public MaskType MaskType { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Ellipsis, Combo, Glyph }
    public enum BorderStyles { NoBorder }
    public enum PictureSizeMode { Clip, Stretch, StretchVertical, Squeeze }
    public enum PopupBorderStyles { Default }
    public enum TextEditStyles { Standard, DisableTextEditor }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        /// <summary>
        /// Only kind, caption, width, enabled, visible, image and tag are kept. isLeft,
        /// imageLocation, shortcut, appearance, toolTip, superTip and enableImageTransparency are
        /// dropped, whereas DevExpress stores them on the button.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance,
            string toolTip, object tag, object superTip, bool enableImageTransparency)
        {
            Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible; Image = image; Tag = tag;
        }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public Image Image { get; set; }
        public object Tag { get; set; }
    }

    /// <summary>A list that tells its owner (an editor's properties) when it changes.</summary>
    public class NotifyingCollection<T> : IEnumerable<T>
    {
        /// <summary>
        /// This collection offers only Add, AddRange, Clear and enumeration, with no indexer, Count
        /// or Remove, unlike DevExpress collections such as EditorButtonCollection, which provide
        /// them.
        /// </summary>
        protected readonly List<T> list = new List<T>();
        internal event EventHandler Changed;
        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
        public void Add(T item) { list.Add(item); OnChanged(); }
        public void AddRange(T[] items) { list.AddRange(items); OnChanged(); }
        public void Clear() { list.Clear(); OnChanged(); }
        public IEnumerator<T> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    public class EditorButtonCollection : NotifyingCollection<EditorButton> { }

    public class ComboBoxItemCollection : NotifyingCollection<object> { }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
    }

    public class LookUpColumnInfoCollection : NotifyingCollection<LookUpColumnInfo> { }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class QueryResultValueEventArgs : EventArgs
    {
        public object Value { get; set; }
    }
    public delegate void QueryResultValueEventHandler(object sender, QueryResultValueEventArgs e);

    public class QueryDisplayTextEventArgs : EventArgs
    {
        public QueryDisplayTextEventArgs(object editValue, string displayText) { EditValue = editValue; DisplayText = displayText; }
        public object EditValue { get; }
        public string DisplayText { get; set; }
    }
    public delegate void QueryDisplayTextEventHandler(object sender, QueryDisplayTextEventArgs e);
}
