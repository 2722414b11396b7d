/*
 * Serializable data class for an image element in the search response; it holds only the image's
 * address as text.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace CyraVo.AmazonControl.com.amazon.webservices
{
    /// <summary>
    /// An image of an item, by its address.
    /// </summary>
    [Serializable, DesignerCategory("code"), XmlType(Namespace="http://webservices.amazon.com/AWSECommerceService/2005-01-19"), GeneratedCode("System.Xml", "2.0.50727.1433"), DebuggerStepThrough]
    public class Image
    {
        /// <summary>
        /// The XML serializer fills this from the URL child element, and it stays null when the
        /// response leaves that element out.
        /// </summary>
        private string uRLField;
        public string URL
        {
            get
            {
                return this.uRLField;
            }
            set
            {
                this.uRLField = value;
            }
        }
    }
}
