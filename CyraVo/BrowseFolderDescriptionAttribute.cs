/*
 * Marks a property with a description text that the constructor stores and the Description
 * property returns, read-only.
 */
using System;

namespace CyraVo
{
    [AttributeUsage(AttributeTargets.Property)]
    public class BrowseFolderDescriptionAttribute : Attribute
    {
        private string m_desc;
        
        public BrowseFolderDescriptionAttribute(string description) {
            m_desc = description;
        }

        public string Description {
            get { return m_desc; }
        }
    }
}
