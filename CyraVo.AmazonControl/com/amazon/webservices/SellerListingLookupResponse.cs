/*
 * Receives a seller listing lookup reply. XmlSerializer fills OperationRequest and collects each
 * SellerListings element into the array. Each item is a separate group with its own counts and
 * listings, so one reply can hold several groups.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace CyraVo.AmazonControl.com.amazon.webservices
{
    [Serializable, DesignerCategory("code"), XmlType(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2005-01-19"), GeneratedCode("System.Xml", "2.0.50727.1433"), DebuggerStepThrough]
    public class SellerListingLookupResponse
    {
        private OperationRequest operationRequestField;
        private SellerListings[] sellerListingsField;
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
        /// Repeated SellerListings siblings, with no wrapper, map to consecutive items; if none are
        /// present the array can stay null.
        /// </summary>
        [XmlElement("SellerListings")]
        public SellerListings[] SellerListings
        {
            get
            {
                return this.sellerListingsField;
            }
            set
            {
                this.sellerListingsField = value;
            }
        }
    }
}
