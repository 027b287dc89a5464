/*
 * Attribute that tags a property or field with an integer position. The records shown here number
 * their properties 0, 1, 2 in the same order that they write their string values. A member can
 * carry only one, and subclasses inherit it.
 */
using System;

namespace Rendatro.Streaming
{

    /// <summary>
    /// Sequential attribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true, AllowMultiple = false)]
    public class SequentialAttribute : Attribute
    {
        /// <summary>
        /// The index.
        /// </summary>
        public readonly int Index;

        public SequentialAttribute(int index)
        {
            Index = index;
        }
    }
}
