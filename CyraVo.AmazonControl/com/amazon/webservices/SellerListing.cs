/*
 * Holds one seller listing as read from or written to XML, with XmlSerializer mapping each child
 * element onto a same-named property. Every value except Price and Seller is kept as raw text, so
 * dates, counts and status arrive exactly as sent, and any parsing or range checking falls to the
 * caller. The class has no logic and no links between fields; for example, nothing keeps
 * QuantityAllocated at or below Quantity.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace CyraVo.AmazonControl.com.amazon.webservices
{
    [Serializable, XmlType(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2005-01-19"), GeneratedCode("System.Xml", "2.0.50727.1433"), DebuggerStepThrough, DesignerCategory("code")]
    public class SellerListing
    {
        /// <summary>
        /// ExchangeId and ListingId are separate identifiers; neither is derived from the other or
        /// from ASIN.
        /// </summary>
        private string exchangeIdField;
        private string listingIdField;
        /// <summary>
        /// The element name follows the property name, so this maps to an ASIN element whatever the
        /// field's casing.
        /// </summary>
        private string aSINField;
        private string titleField;
        /// <summary>
        /// Price is a nested element of its own type rather than text, so a missing Price element
        /// leaves this null.
        /// </summary>
        private Price priceField;
        /// <summary>
        /// StartDate and EndDate stay strings. A caller needing a DateTime must parse them in the
        /// service's format, and an absent element gives null rather than a default date.
        /// </summary>
        private string startDateField;
        private string endDateField;
        /// <summary>
        /// Status is free text; no enum limits which values are accepted.
        /// </summary>
        private string statusField;
        /// <summary>
        /// Quantity is a string, so "5" must be parsed before any arithmetic, and a non-numeric
        /// value goes unnoticed until then.
        /// </summary>
        private string quantityField;
        /// <summary>
        /// Also text. With Quantity "5" and QuantityAllocated "2", subtracting the parsed values
        /// gives 3. The class never compares the two, so an allocation larger than the quantity is
        /// stored without complaint.
        /// </summary>
        private string quantityAllocatedField;
        /// <summary>
        /// Condition, SubCondition and ConditionNote are three independent strings; setting one
        /// does not fill or clear the others.
        /// </summary>
        private string conditionField;
        private string subConditionField;
        private string conditionNoteField;
        private string availabilityField;
        private string featuredCategoryField;
        /// <summary>
        /// Seller is another nested element type and, like Price, is null when the reply omits it.
        /// </summary>
        private Seller sellerField;
        public string ExchangeId
        {
            get
            {
                return this.exchangeIdField;
            }
            set
            {
                this.exchangeIdField = value;
            }
        }
        
        public string ListingId
        {
            get
            {
                return this.listingIdField;
            }
            set
            {
                this.listingIdField = value;
            }
        }
        
        public string ASIN
        {
            get
            {
                return this.aSINField;
            }
            set
            {
                this.aSINField = value;
            }
        }
        
        public string Title
        {
            get
            {
                return this.titleField;
            }
            set
            {
                this.titleField = value;
            }
        }
        
        public Price Price
        {
            get
            {
                return this.priceField;
            }
            set
            {
                this.priceField = value;
            }
        }
        
        public string StartDate
        {
            get
            {
                return this.startDateField;
            }
            set
            {
                this.startDateField = value;
            }
        }
        
        public string EndDate
        {
            get
            {
                return this.endDateField;
            }
            set
            {
                this.endDateField = value;
            }
        }
        
        public string Status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }
        
        public string Quantity
        {
            get
            {
                return this.quantityField;
            }
            set
            {
                this.quantityField = value;
            }
        }
        
        public string QuantityAllocated
        {
            get
            {
                return this.quantityAllocatedField;
            }
            set
            {
                this.quantityAllocatedField = value;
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
        
        public string SubCondition
        {
            get
            {
                return this.subConditionField;
            }
            set
            {
                this.subConditionField = value;
            }
        }
        
        public string ConditionNote
        {
            get
            {
                return this.conditionNoteField;
            }
            set
            {
                this.conditionNoteField = value;
            }
        }
        
        public string Availability
        {
            get
            {
                return this.availabilityField;
            }
            set
            {
                this.availabilityField = value;
            }
        }
        
        public string FeaturedCategory
        {
            get
            {
                return this.featuredCategoryField;
            }
            set
            {
                this.featuredCategoryField = value;
            }
        }
        
        public Seller Seller
        {
            get
            {
                return this.sellerField;
            }
            set
            {
                this.sellerField = value;
            }
        }
    }
}
