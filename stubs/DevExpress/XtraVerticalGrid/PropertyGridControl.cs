// Stands in for DevExpress DevExpress.XtraVerticalGrid (a stand-in written on System.Windows.Forms).
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraVerticalGrid
{
    public class PGridOptionsView
    {
        public bool ShowRootCategories { get; set; } = true;
        public bool ShowFocusedFrame { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
    }

    /// <summary>Edits SelectedObject's properties (a PropertyGrid).</summary>
    public class PropertyGridControl : PropertyGrid, ISupportInitialize
    {
        public PGridOptionsView OptionsView { get; } = new PGridOptionsView();
        public void BeginInit() { }
        public void EndInit() { }
    }
}
