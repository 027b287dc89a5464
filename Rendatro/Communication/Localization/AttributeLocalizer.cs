using System;

namespace Rendatro.Communication.Localization
{
    /// <summary>
    /// Turns a key into the text shown to the user; the program sets Localize at start.
    /// Until then the key itself is shown.
    /// </summary>
    public static class AttributeLocalizer
    {
        public static Func<Attribute, string, string> Localize = (attribute, key) => key;
    }
}
