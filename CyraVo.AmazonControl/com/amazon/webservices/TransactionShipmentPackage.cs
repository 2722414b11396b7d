/*
 * Holds one package of a shipment as two text values, TrackingNumber and CarrierName, each mapped
 * by XmlSerializer to a same-named XML element. Neither is checked, and a missing element leaves
 * its property null.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace CyraVo.AmazonControl.com.amazon.webservices
{
    [Serializable, GeneratedCode("System.Xml", "2.0.50727.1433"), DebuggerStepThrough, XmlType(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2005-01-19"), DesignerCategory("code")]
    public class TransactionShipmentPackage
    {
        /// <summary>
        /// Kept as text, so leading zeros or letters in the value survive unchanged.
        /// </summary>
        private string trackingNumberField;
        private string carrierNameField;
        public string TrackingNumber
        {
            get
            {
                return this.trackingNumberField;
            }
            set
            {
                this.trackingNumberField = value;
            }
        }
        
        public string CarrierName
        {
            get
            {
                return this.carrierNameField;
            }
            set
            {
                this.carrierNameField = value;
            }
        }
    }
}
