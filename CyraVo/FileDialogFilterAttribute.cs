/*
 * Attaches a filter string to a property; the constructor stores it and Filter returns it
 * unchanged.
 */
using System;

namespace CyraVo
{
    [AttributeUsage(AttributeTargets.Property)]
    public class FileDialogFilterAttribute : Attribute
    {
        private string m_filter;

        public FileDialogFilterAttribute(string filter) {
            m_filter = filter;
        }

        public string Filter {
            get { return m_filter; }
        }
    }
}
