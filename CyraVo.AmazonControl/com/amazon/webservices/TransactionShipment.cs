/*
 * Describes one shipment inside a transaction as mapped by XmlSerializer: condition and delivery
 * method as text, the ids of the items it contains, and its packages. Both lists use wrapper
 * elements around repeated children, and null entries in them are skipped on write.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace CyraVo.AmazonControl.com.amazon.webservices
{
    [Serializable, GeneratedCode("System.Xml", "2.0.50727.1433"), DebuggerStepThrough, DesignerCategory("code"), XmlType(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2005-01-19")]
    public class TransactionShipment
    {
        private string conditionField;
        private string deliveryMethodField;
        /// <summary>
        /// Typed object[], so items are not guaranteed to be strings; test each item's runtime type
        /// before using it as an id.
        /// </summary>
        private object[] shipmentItemsField;
        private TransactionShipmentPackage[] packagesField;
        public string Condition
        {
            get
            {
                return this.conditionField;
            }
            set
            {
                this.conditionField = value;
            }
        }
        
        public string DeliveryMethod
        {
            get
            {
                return this.deliveryMethodField;
            }
            set
            {
                this.deliveryMethodField = value;
            }
        }
        
        /// <summary>
        /// Each entry is written as a TransactionItemId child inside a ShipmentItems wrapper. A
        /// null array omits the wrapper.
        /// </summary>
        [XmlArrayItem("TransactionItemId", IsNullable=false)]
        public object[] ShipmentItems
        {
            get
            {
                return this.shipmentItemsField;
            }
            set
            {
                this.shipmentItemsField = value;
            }
        }
        
        /// <summary>
        /// Packages wraps Package children, each holding one tracking number and carrier name.
        /// </summary>
        [XmlArrayItem("Package", IsNullable=false)]
        public TransactionShipmentPackage[] Packages
        {
            get
            {
                return this.packagesField;
            }
            set
            {
                this.packagesField = value;
            }
        }
    }
}
