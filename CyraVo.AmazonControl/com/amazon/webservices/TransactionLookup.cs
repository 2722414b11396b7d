/*
 * Carries the input of a transaction lookup for XmlSerializer, with each property written as a
 * same-named child element in the namespace set on the type. Four strings hold account and option
 * text, Shared holds one TransactionLookupRequest, and Request holds a list of them. The accessors
 * only store and return fields, so no value is checked, and null properties are left out of the
 * XML.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace CyraVo.AmazonControl.com.amazon.webservices
{
    /// <summary>
    /// AnonymousType=true maps the class to an unnamed schema type, so the enclosing member decides
    /// its element name.
    /// </summary>
    [Serializable, GeneratedCode("System.Xml", "2.0.50727.1433"), DebuggerStepThrough, DesignerCategory("code"), XmlType(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2005-01-19")]
    public class TransactionLookup
    {
        private string subscriptionIdField;
        private string associateTagField;
        private string validateField;
        private string xMLEscapingField;
        /// <summary>
        /// Shared has the same type as each Request entry but is written separately; this class
        /// does not merge them.
        /// </summary>
        private TransactionLookupRequest sharedField;
        private TransactionLookupRequest[] requestField;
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
        
        public TransactionLookupRequest Shared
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
        /// Entries become sibling Request elements without a wrapper; two entries give two
        /// elements, and a null or empty array gives none.
        /// </summary>
        [XmlElement("Request")]
        public TransactionLookupRequest[] Request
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
