/*
 * Groups the money amounts of a transaction as five Price elements, each read and written by
 * XmlSerializer under its property's name. Nothing here computes or checks them. Total is not
 * derived from Subtotal, Tax, ShippingCharge and Promotion, and it may disagree with them.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace CyraVo.AmazonControl.com.amazon.webservices
{
    [Serializable, DesignerCategory("code"), XmlType(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2005-01-19"), GeneratedCode("System.Xml", "2.0.50727.1433"), DebuggerStepThrough]
    public class TransactionTotals
    {
        /// <summary>
        /// Each Price is an independent nested element, and any of them is null when the reply
        /// omits it, so check before reading amounts.
        /// </summary>
        private Price totalField;
        private Price subtotalField;
        private Price taxField;
        private Price shippingChargeField;
        /// <summary>
        /// Promotion sits beside the other amounts with no sign rule; this class does not decide
        /// whether it reduces Total.
        /// </summary>
        private Price promotionField;
        public Price Total
        {
            get
            {
                return this.totalField;
            }
            set
            {
                this.totalField = value;
            }
        }
        
        public Price Subtotal
        {
            get
            {
                return this.subtotalField;
            }
            set
            {
                this.subtotalField = value;
            }
        }
        
        public Price Tax
        {
            get
            {
                return this.taxField;
            }
            set
            {
                this.taxField = value;
            }
        }
        
        public Price ShippingCharge
        {
            get
            {
                return this.shippingChargeField;
            }
            set
            {
                this.shippingChargeField = value;
            }
        }
        
        public Price Promotion
        {
            get
            {
                return this.promotionField;
            }
            set
            {
                this.promotionField = value;
            }
        }
    }
}
