/*
 * Carries the input of a cart-create call through XmlSerializer, with each public property mapped
 * to a same-named child element in the namespace set on the type. Four text settings sit beside
 * Shared, a single CartCreateRequest, and Request, a list of them. Every accessor just stores or
 * returns its field, so values are neither validated nor copied. A property left null does not
 * appear in the written XML.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace CyraVo.AmazonControl.com.amazon.webservices
{
    /// <summary>
    /// AnonymousType=true gives the class no schema type name of its own; the enclosing member
    /// decides its element name.
    /// </summary>
    [Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2005-01-19"), GeneratedCode("System.Xml", "2.0.50727.1433")]
    public class CartCreate
    {
        private string subscriptionIdField;
        private string associateTagField;
        private string validateField;
        private string xMLEscapingField;
        /// <summary>
        /// Shared is typed like one Request entry but kept apart from the list; this class never
        /// folds it into the items.
        /// </summary>
        private CartCreateRequest sharedField;
        private CartCreateRequest[] requestField;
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
        
        public CartCreateRequest Shared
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
        /// Without a wrapper, each array entry becomes its own Request element, so two entries give
        /// two Request siblings and a null array gives none.
        /// </summary>
        [XmlElement("Request")]
        public CartCreateRequest[] Request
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
