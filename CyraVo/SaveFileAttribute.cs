/*
 * A property-only marker attribute with no data; its presence alone carries meaning.
 */
using System;

namespace CyraVo
{
    [AttributeUsage(AttributeTargets.Property)]
    public class SaveFileAttribute : Attribute
    {
        public SaveFileAttribute() { }
    }
}
