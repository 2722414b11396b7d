/*
 * Carries the input of a cart-clear call through XmlSerializer. Each public property is written as
 * a child element in the namespace named on the type, and is read back the same way.
 * SubscriptionId, AssociateTag, Validate and XMLEscaping travel as plain text. Shared holds one
 * CartClearRequest and Request holds a list of them. The accessors only store and return fields,
 * so null, empty or repeated values pass through unchecked, and a null property is simply left out
 * of the XML.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace CyraVo.AmazonControl.com.amazon.webservices
{
    /// <summary>
    /// AnonymousType=true maps the class to an unnamed schema type, so its element name comes from
    /// the member or parameter that holds it, not from the class name.
    /// </summary>
    [Serializable, DesignerCategory("code"), XmlType(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2005-01-19"), GeneratedCode("System.Xml", "2.0.50727.1433"), DebuggerStepThrough]
    public class CartClear
    {
        private string subscriptionIdField;
        private string associateTagField;
        private string validateField;
        private string xMLEscapingField;
        /// <summary>
        /// Has the same type as each Request item. Nothing here merges the two, so the XML carries
        /// them as separate elements.
        /// </summary>
        private CartClearRequest sharedField;
        private CartClearRequest[] requestField;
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
        
        public CartClearRequest Shared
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
        /// XmlElement on the array drops any wrapper: three items become three sibling Request
        /// elements, and a null or empty array writes none.
        /// </summary>
        [XmlElement("Request")]
        public CartClearRequest[] Request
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
