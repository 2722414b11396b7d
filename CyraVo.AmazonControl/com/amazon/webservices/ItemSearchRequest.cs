/*
 * Serializable description of one search inside a request: the artist to look for, the search
 * index, the response groups to return, and which page of results is wanted.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace CyraVo.AmazonControl.com.amazon.webservices
{
    /// <summary>
    /// One search: the artist in a search index, the response groups wanted and the result page.
    /// </summary>
    [Serializable, DesignerCategory("code"), XmlType(Namespace="http://webservices.amazon.com/AWSECommerceService/2005-01-19"), GeneratedCode("System.Xml", "2.0.50727.1433"), DebuggerStepThrough]
    public class ItemSearchRequest
    {
        /// <summary>
        /// Every field stays null until it is set, and null fields are left out of the request.
        /// </summary>
        private string artistField;
        private string itemPageField;
        private string[] responseGroupField;
        private string searchIndexField;
        public string Artist
        {
            get
            {
                return this.artistField;
            }
            set
            {
                this.artistField = value;
            }
        }
        
        /// <summary>
        /// The page number travels as text with the schema type positiveInteger, so only whole
        /// numbers 1, 2, 3 and so on fit.
        /// </summary>
        [XmlElement(DataType="positiveInteger")]
        public string ItemPage
        {
            get
            {
                return this.itemPageField;
            }
            set
            {
                this.itemPageField = value;
            }
        }
        
        /// <summary>
        /// Written as one ResponseGroup element per entry, with no wrapper, in array order.
        /// </summary>
        [XmlElement("ResponseGroup")]
        public string[] ResponseGroup
        {
            get
            {
                return this.responseGroupField;
            }
            set
            {
                this.responseGroupField = value;
            }
        }
        
        public string SearchIndex
        {
            get
            {
                return this.searchIndexField;
            }
            set
            {
                this.searchIndexField = value;
            }
        }
    }
}
