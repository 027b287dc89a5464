// Stands in for DevExpress DevExpress.XtraEditors base types (a stand-in written on System.Windows.Forms).
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class StyleController : Component, ISupportInitialize
    {
        public StyleController() { }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class BaseControl : Control
    {
        public StyleController StyleController { get; set; }
    }

    public class XtraForm : Form
    {
    }

    /// <summary>An editor: a control showing EditValue, set up by its Properties (a RepositoryItem).</summary>
    public class BaseEdit : BaseControl
    {
        RepositoryItem properties;
        object editValue;

        public BaseEdit() { SetProperties(CreateRepositoryItem(), false); }
        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }
        public RepositoryItem Properties { get { return properties; } }
        public IDXMenuManager MenuManager { get; set; }

        internal void SetProperties(RepositoryItem p, bool notify)
        {
            if (properties != null) properties.Changed -= PropertiesChanged;
            properties = p;
            p.OwnerEdit = this;
            p.Changed += PropertiesChanged;
            if (notify) OnPropertiesChanged();
        }
        void PropertiesChanged(object sender, EventArgs e) { OnPropertiesChanged(); }
        /// <summary>Applies the Properties to the inner control.</summary>
        protected virtual void OnPropertiesChanged() { }

        public virtual object EditValue
        {
            get { return editValue; }
            set { if (Equals(editValue, value)) return; editValue = value; OnEditValueChanged(); }
        }
        public event EventHandler EditValueChanged;
        protected virtual void OnEditValueChanged() { EditValueChanged?.Invoke(this, EventArgs.Empty); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) properties.Changed -= PropertiesChanged;
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The settings of an editor; a grid column's ColumnEdit makes its in-place editor by CreateEditor.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        internal BaseEdit OwnerEdit { get; set; }
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        internal event EventHandler Changed;
        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
        protected void OnChanged(object sender, EventArgs e) { OnChanged(); }

        protected virtual BaseEdit CreateEditorCore() { return new BaseEdit(); }
        /// <summary>A new editor whose Properties is this item, so this item's events come with the editor as sender.</summary>
        public virtual BaseEdit CreateEditor()
        {
            BaseEdit e = CreateEditorCore();
            e.SetProperties(this, true);
            return e;
        }
        public virtual string GetDisplayText(object editValue)
        {
            // This stub only converts with Convert.ToString, with null and DBNull giving an empty
            // string; the DevExpress item also applies its DisplayFormat to the value.
            return editValue == null || editValue is DBNull ? "" : Convert.ToString(editValue);
        }
        internal virtual string GetDisplayText(BaseEdit editor, object editValue) { return GetDisplayText(editValue); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
