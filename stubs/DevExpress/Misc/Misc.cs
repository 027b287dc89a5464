// Stands in for DevExpress DevExpress.LookAndFeel and DevExpress.Data (a stand-in written on System.Windows.Forms).
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public string SkinName { get; set; }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel(IContainer container) { container.Add(this); }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { Ascending }
    public enum SummaryItemType { Count }
}
