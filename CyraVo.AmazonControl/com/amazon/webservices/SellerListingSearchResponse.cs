/*
 * Receives a seller listing search reply. XmlSerializer fills OperationRequest and gathers every
 * SellerListings element into the array. No logic runs here, so an empty reply can leave the array
 * null, and each group carries its own totals.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace CyraVo.AmazonControl.com.amazon.webservices
{
    [Serializable, XmlType(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2005-01-19"), DesignerCategory("code"), GeneratedCode("System.Xml", "2.0.50727.1433"), DebuggerStepThrough]
    public class SellerListingSearchResponse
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
        /// Unwrapped SellerListings siblings each become one item, kept in document order.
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
