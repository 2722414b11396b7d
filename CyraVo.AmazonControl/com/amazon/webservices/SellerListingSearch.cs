/*
 * Carries the input of a seller listing search through XmlSerializer, which writes each non-null
 * property as a child element named after it. SubscriptionId, AssociateTag, Validate and
 * XMLEscaping are plain text, Shared is one SellerListingSearchRequest, and Request is a list of
 * them. The class keeps no rules of its own, so empty, null or duplicate values are passed on
 * exactly as given.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace CyraVo.AmazonControl.com.amazon.webservices
{
    /// <summary>
    /// AnonymousType=true means no schema type name of its own; the containing member names the
    /// element.
    /// </summary>
    [Serializable, XmlType(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2005-01-19"), GeneratedCode("System.Xml", "2.0.50727.1433"), DebuggerStepThrough, DesignerCategory("code")]
    public class SellerListingSearch
    {
        private string subscriptionIdField;
        private string associateTagField;
        private string validateField;
        private string xMLEscapingField;
        /// <summary>
        /// Typed like a single Request entry, yet kept apart from the list; no code here combines
        /// the two.
        /// </summary>
        private SellerListingSearchRequest sharedField;
        private SellerListingSearchRequest[] requestField;
        public string SubscriptionId
        {
            get
            {
                return this.subscriptionIdField;
            }
            set
            {
                this.subscriptionIdField = value;
            }
        }
        
        public string AssociateTag
        {
            get
            {
                return this.associateTagField;
            }
            set
            {
                this.associateTagField = value;
            }
        }
        
        public string Validate
        {
            get
            {
                return this.validateField;
            }
            set
            {
                this.validateField = value;
            }
        }
        
        public string XMLEscaping
        {
            get
            {
                return this.xMLEscapingField;
            }
            set
            {
                this.xMLEscapingField = value;
            }
        }
        
        public SellerListingSearchRequest Shared
        {
            get
            {
                return this.sharedField;
            }
            set
            {
                this.sharedField = value;
            }
        }
        
        /// <summary>
        /// Each array entry is written as its own Request element with no enclosing wrapper, and a
        /// null array writes nothing.
        /// </summary>
        [XmlElement("Request")]
        public SellerListingSearchRequest[] Request
        {
            get
            {
                return this.requestField;
            }
            set
            {
                this.requestField = value;
            }
        }
    }
}
