/*
 * Carries the input of a seller listing lookup for XmlSerializer. Each property becomes a
 * same-named child element in the namespace set on the type. The four strings hold account and
 * option text, Shared holds one SellerListingLookupRequest, and Request holds a list of them.
 * Accessors only store and return fields, so nothing is validated, and a null property is left out
 * of the written XML.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace CyraVo.AmazonControl.com.amazon.webservices
{
    /// <summary>
    /// AnonymousType=true maps this to an unnamed schema type, so the element name comes from
    /// whatever holds the object.
    /// </summary>
    [Serializable, DebuggerStepThrough, XmlType(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2005-01-19"), GeneratedCode("System.Xml", "2.0.50727.1433"), DesignerCategory("code")]
    public class SellerListingLookup
    {
        private string subscriptionIdField;
        private string associateTagField;
        private string validateField;
        private string xMLEscapingField;
        /// <summary>
        /// Same type as each Request entry but serialized as its own element; this class never
        /// merges it into the list.
        /// </summary>
        private SellerListingLookupRequest sharedField;
        private SellerListingLookupRequest[] requestField;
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
        
        public SellerListingLookupRequest Shared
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
        /// No wrapper element: each entry becomes a sibling Request element, so three entries give
        /// three elements and a null or empty array gives none.
        /// </summary>
        [XmlElement("Request")]
        public SellerListingLookupRequest[] Request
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
