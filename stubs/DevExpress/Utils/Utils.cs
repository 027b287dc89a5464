// Stands in for DevExpress DevExpress.Utils (a stand-in written on System.Windows.Forms).
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>
    /// Only True exists here, unlike DevExpress, which also defines False and Default.
    /// </summary>
    public enum DefaultBoolean { True }
    public enum HorzAlignment { Near, Center, Far }
    public enum FormatType { None, Numeric, DateTime }
    public enum Locations { Default, Top, Right }
    public enum GroupElementLocation { AfterText }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            IFormattable f = value as IFormattable;
            if (FormatType != FormatType.None && f != null && !string.IsNullOrEmpty(FormatString))
                return FormatString.Contains("{") ? string.Format(FormatString, value) : f.ToString(FormatString, null);
            return Convert.ToString(value);
        }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    public class AppearanceObject
    {
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Image Image { get; set; }
        public ContentAlignment ImageAlign { get; set; }
        public LinearGradientMode GradientMode { get; set; }
        public TextOptions TextOptions { get; } = new TextOptions();
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public void DrawString(Drawing.GraphicsCache cache, string text, Rectangle bounds, Brush brush)
        {
            cache.Graphics.DrawString(text, Font ?? Control.DefaultFont, brush, bounds);
        }
    }

    public class SerializableAppearanceObject : AppearanceObject { }
}

namespace DevExpress.Utils.Drawing
{
    public enum ObjectState { Hot = 1, Pressed = 2 }

    public class ObjectInfoArgs
    {
        public ObjectState State { get; set; }
    }

    public class GraphicsCache
    {
        /// <summary>
        /// No constructor or setter ever assigns Graphics, so it is always null in this stub,
        /// unlike DevExpress, where a GraphicsCache is created around a Graphics it draws on.
        /// </summary>
        public Graphics Graphics { get; }
    }
}

namespace DevExpress.Utils.Menu
{
    /// <summary>What edits and grids take as MenuManager; BarManager is one.</summary>
    public interface IDXMenuManager { }
}
