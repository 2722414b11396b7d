/*
 * Serializable response body returned by the item search call and read back by the XML serializer.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace CyraVo.AmazonControl.com.amazon.webservices
{
    /// <summary>
    /// Response body for the item search call: one Items entry per search sent.
    /// </summary>
    [Serializable, DesignerCategory("code"), XmlType(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2005-01-19"), GeneratedCode("System.Xml", "2.0.50727.1433"), DebuggerStepThrough]
    public class ItemSearchResponse
    {
        private Items[] itemsField;
        /// <summary>
        /// Repeated Items elements, with no wrapper, fill this array; the property is null when the
        /// response holds none.
        /// </summary>
        [XmlElement("Items")]
        public Items[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }
    }
}
