/*
 * Represents one transaction, mapped element by element by XmlSerializer. Identifiers, condition,
 * dates and seller name stay text, Totals groups the money amounts, and two lists hold the items
 * and the shipments. No field is computed from another, so Totals is never checked against
 * TransactionItems. Missing elements simply leave their properties null.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace CyraVo.AmazonControl.com.amazon.webservices
{
    [Serializable, GeneratedCode("System.Xml", "2.0.50727.1433"), DebuggerStepThrough, DesignerCategory("code"), XmlType(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2005-01-19")]
    public class Transaction
    {
        private string transactionIdField;
        private string sellerIdField;
        private string conditionField;
        /// <summary>
        /// TransactionDate and TransactionDateEpoch are both kept as received. Neither is derived
        /// from the other, so they can disagree without error.
        /// </summary>
        private string transactionDateField;
        private string transactionDateEpochField;
        private string sellerNameField;
        /// <summary>
        /// Totals is one nested element; if absent, it is null.
        /// </summary>
        private TransactionTotals totalsField;
        private TransactionItem[] transactionItemsField;
        private TransactionShipment[] shipmentsField;
        public string TransactionId
        {
            get
            {
                return this.transactionIdField;
            }
            set
            {
                this.transactionIdField = value;
            }
        }
        
        public string SellerId
        {
            get
            {
                return this.sellerIdField;
            }
            set
            {
                this.sellerIdField = value;
            }
        }
        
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
        
        public string TransactionDate
        {
            get
            {
                return this.transactionDateField;
            }
            set
            {
                this.transactionDateField = value;
            }
        }
        
        public string TransactionDateEpoch
        {
            get
            {
                return this.transactionDateEpochField;
            }
            set
            {
                this.transactionDateEpochField = value;
            }
        }
        
        public string SellerName
        {
            get
            {
                return this.sellerNameField;
            }
            set
            {
                this.sellerNameField = value;
            }
        }
        
        public TransactionTotals Totals
        {
            get
            {
                return this.totalsField;
            }
            set
            {
                this.totalsField = value;
            }
        }
        
        /// <summary>
        /// XmlArrayItem makes this a wrapper element named TransactionItems, holding one
        /// TransactionItem child per entry. IsNullable=false means a null entry is skipped rather
        /// than written as a nil element.
        /// </summary>
        [XmlArrayItem("TransactionItem", IsNullable=false)]
        public TransactionItem[] TransactionItems
        {
            get
            {
                return this.transactionItemsField;
            }
            set
            {
                this.transactionItemsField = value;
            }
        }
        
        /// <summary>
        /// Same wrapper pattern, but the children are named Shipment rather than after the
        /// TransactionShipment type. A null array drops the Shipments wrapper entirely.
        /// </summary>
        [XmlArrayItem("Shipment", IsNullable=false)]
        public TransactionShipment[] Shipments
        {
            get
            {
                return this.shipmentsField;
            }
            set
            {
                this.shipmentsField = value;
            }
        }
    }
}
