/*
 * Serializable request body sent by the item search call: the subscription and associate values,
 * plus one or more search requests sent together in one message.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace CyraVo.AmazonControl.com.amazon.webservices
{
    /// <summary>
    /// Request body for the item search call; each Request entry is one search.
    /// </summary>
    [Serializable, DesignerCategory("code"), XmlType(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2005-01-19"), GeneratedCode("System.Xml", "2.0.50727.1433"), DebuggerStepThrough]
    public class ItemSearch
    {
        /// <summary>
        /// SubscriptionId and AssociateTag are sent as plain elements next to the requests; a null
        /// value is left out of the message.
        /// </summary>
        private string subscriptionIdField;
        private string associateTagField;
        private ItemSearchRequest[] requestField;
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
        
        /// <summary>
        /// There is no wrapper element, so each array entry is written as its own Request element
        /// in array order.
        /// </summary>
        [XmlElement("Request")]
        public ItemSearchRequest[] Request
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
