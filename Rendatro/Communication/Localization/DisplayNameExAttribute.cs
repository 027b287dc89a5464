using System;
using System.ComponentModel;

namespace Rendatro.Communication.Localization
{
    /// <summary>
    /// Display name looked up through AttributeLocalizer each time it is read, so a language
    /// change shows at once.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class)]
    public class DisplayNameExAttribute : DisplayNameAttribute
    {
        public DisplayNameExAttribute(string key) : base(key) { }

        public override string DisplayName
        {
            get { return AttributeLocalizer.Localize(this, DisplayNameValue); }
        }
    }
}
