/*
 * Groups one page of seller listings with the request that produced it and its result counts, as
 * mapped by XmlSerializer. TotalResults and TotalPages stay strings, and the SellerListing array
 * is filled from repeated elements. Callers therefore parse the counts and check the array for
 * null themselves.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace CyraVo.AmazonControl.com.amazon.webservices
{
    [Serializable, XmlType(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2005-01-19"), DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("System.Xml", "2.0.50727.1433")]
    public class SellerListings
    {
        private Request requestField;
        private string totalResultsField;
        private string totalPagesField;
        private SellerListing[] sellerListingField;
        public Request Request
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
        
        /// <summary>
        /// DataType="nonNegativeInteger" gives the element that XML Schema type while the value
        /// stays text; parse it, e.g. "42" to 42, before use.
        /// </summary>
        [XmlElement(DataType="nonNegativeInteger")]
        public string TotalResults
        {
            get
            {
                return this.totalResultsField;
            }
            set
            {
                this.totalResultsField = value;
            }
        }
        
        /// <summary>
        /// Also text under the same schema type; it is not computed from TotalResults or from the
        /// array length.
        /// </summary>
        [XmlElement(DataType="nonNegativeInteger")]
        public string TotalPages
        {
            get
            {
                return this.totalPagesField;
            }
            set
            {
                this.totalPagesField = value;
            }
        }
        
        /// <summary>
        /// Every SellerListing sibling becomes one item. Nothing ties the array length to
        /// TotalResults.
        /// </summary>
        [XmlElement("SellerListing")]
        public SellerListing[] SellerListing
        {
            get
            {
                return this.sellerListingField;
            }
            set
            {
                this.sellerListingField = value;
            }
        }
    }
}
