/*
 * Receives the reply to a cart-modify call. XmlSerializer fills OperationRequest and collects the
 * Cart elements into an array. No code here fills defaults, so a reply without Cart elements can
 * leave the array null.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace CyraVo.AmazonControl.com.amazon.webservices
{
    [Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2005-01-19"), GeneratedCode("System.Xml", "2.0.50727.1433")]
    public class CartModifyResponse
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
        /// Each unwrapped Cart sibling becomes one array item, keeping document order.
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
