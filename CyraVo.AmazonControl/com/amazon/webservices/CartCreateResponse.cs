/*
 * Receives the reply to a cart-create call. XmlSerializer puts the OperationRequest element into
 * its property and gathers each Cart element into the array. Nothing is computed, so a reply with
 * no Cart elements may leave the array null.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace CyraVo.AmazonControl.com.amazon.webservices
{
    [Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2005-01-19"), GeneratedCode("System.Xml", "2.0.50727.1433")]
    public class CartCreateResponse
    {
        private OperationRequest operationRequestField;
        private Cart[] cartField;
        public OperationRequest OperationRequest
        {
            get
            {
                return this.operationRequestField;
            }
            set
            {
                this.operationRequestField = value;
            }
        }
        
        /// <summary>
        /// Every Cart sibling maps to one item, in the order the elements appear, with no enclosing
        /// wrapper.
        /// </summary>
        [XmlElement("Cart")]
        public Cart[] Cart
        {
            get
            {
                return this.cartField;
            }
            set
            {
                this.cartField = value;
            }
        }
    }
}
