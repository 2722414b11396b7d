/*
 * Carries the input of a cart-modify call for XmlSerializer, which writes each non-null property
 * as a child element named after it and reads the same shape back. The four strings hold account
 * and option text, Shared holds one CartModifyRequest, and Request holds any number of them.
 * Accessors do no checking, so empty strings, null items and duplicate requests reach the XML
 * exactly as set.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace CyraVo.AmazonControl.com.amazon.webservices
{
    /// <summary>
    /// AnonymousType=true marks this as an unnamed schema type, so the holder of the object
    /// supplies the element name.
    /// </summary>
    [Serializable, DesignerCategory("code"), XmlType(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2005-01-19"), GeneratedCode("System.Xml", "2.0.50727.1433"), DebuggerStepThrough]
    public class CartModify
    {
        private string subscriptionIdField;
        private string associateTagField;
        private string validateField;
        private string xMLEscapingField;
        /// <summary>
        /// One CartModifyRequest set beside the Request list; the two are serialized as separate
        /// elements and never combined here.
        /// </summary>
        private CartModifyRequest sharedField;
        private CartModifyRequest[] requestField;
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
        
        public CartModifyRequest Shared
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
        /// Items are written as sibling Request elements with no wrapper; an empty or null array
        /// produces no Request element at all.
        /// </summary>
        [XmlElement("Request")]
        public CartModifyRequest[] Request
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
