/*
 * Bundles several service operations into one XML body. Each property holds the input object for
 * one operation, and XmlSerializer writes every non-null property as a child element named after
 * it. The eighteen properties are independent plain fields, so a caller sets only the operations
 * it wants and leaves the rest null, which keeps them out of the XML. Reading works the other way
 * and leaves null any operation whose element is absent. Nothing checks that at least one
 * operation is set or that the chosen ones fit together.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace CyraVo.AmazonControl.com.amazon.webservices
{
    [Serializable, DesignerCategory("code"), DebuggerStepThrough, GeneratedCode("System.Xml", "2.0.50727.1433"), XmlType(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2005-01-19")]
    public class MultiOperation
    {
        /// <summary>
        /// Each field backs one property below and starts null. No property reads or changes
        /// another property's field.
        /// </summary>
        private Help helpField;
        private ItemSearch itemSearchField;
        private ItemLookup itemLookupField;
        private ListSearch listSearchField;
        private ListLookup listLookupField;
        private CustomerContentSearch customerContentSearchField;
        private CustomerContentLookup customerContentLookupField;
        private SimilarityLookup similarityLookupField;
        private SellerLookup sellerLookupField;
        private CartGet cartGetField;
        private CartAdd cartAddField;
        private CartCreate cartCreateField;
        private CartModify cartModifyField;
        private CartClear cartClearField;
        private TransactionLookup transactionLookupField;
        private SellerListingSearch sellerListingSearchField;
        private SellerListingLookup sellerListingLookupField;
        private BrowseNodeLookup browseNodeLookupField;
        /// <summary>
        /// Help and the search and lookup inputs that follow are the same kind of slot: assign an
        /// object to include that operation, or assign null to drop it.
        /// </summary>
        public Help Help
        {
            get
            {
                return this.helpField;
            }
            set
            {
                this.helpField = value;
            }
        }
        
        /// <summary>
        /// ItemSearch and ItemLookup are separate slots, so both can be sent at once and each keeps
        /// its own settings.
        /// </summary>
        public ItemSearch ItemSearch
        {
            get
            {
                return this.itemSearchField;
            }
            set
            {
                this.itemSearchField = value;
            }
        }
        
        public ItemLookup ItemLookup
        {
            get
            {
                return this.itemLookupField;
            }
            set
            {
                this.itemLookupField = value;
            }
        }
        
        public ListSearch ListSearch
        {
            get
            {
                return this.listSearchField;
            }
            set
            {
                this.listSearchField = value;
            }
        }
        
        public ListLookup ListLookup
        {
            get
            {
                return this.listLookupField;
            }
            set
            {
                this.listLookupField = value;
            }
        }
        
        /// <summary>
        /// Customer content operations come as a search and lookup pair, each an independent slot.
        /// </summary>
        public CustomerContentSearch CustomerContentSearch
        {
            get
            {
                return this.customerContentSearchField;
            }
            set
            {
                this.customerContentSearchField = value;
            }
        }
        
        public CustomerContentLookup CustomerContentLookup
        {
            get
            {
                return this.customerContentLookupField;
            }
            set
            {
                this.customerContentLookupField = value;
            }
        }
        
        public SimilarityLookup SimilarityLookup
        {
            get
            {
                return this.similarityLookupField;
            }
            set
            {
                this.similarityLookupField = value;
            }
        }
        
        public SellerLookup SellerLookup
        {
            get
            {
                return this.sellerLookupField;
            }
            set
            {
                this.sellerLookupField = value;
            }
        }
        
        /// <summary>
        /// The five cart slots can all be set together, but nothing here orders or links them, and
        /// no cart state is shared between them.
        /// </summary>
        public CartGet CartGet
        {
            get
            {
                return this.cartGetField;
            }
            set
            {
                this.cartGetField = value;
            }
        }
        
        public CartAdd CartAdd
        {
            get
            {
                return this.cartAddField;
            }
            set
            {
                this.cartAddField = value;
            }
        }
        
        /// <summary>
        /// Takes the same CartCreate type used on its own, so an object built for a single call can
        /// be placed here unchanged.
        /// </summary>
        public CartCreate CartCreate
        {
            get
            {
                return this.cartCreateField;
            }
            set
            {
                this.cartCreateField = value;
            }
        }
        
        public CartModify CartModify
        {
            get
            {
                return this.cartModifyField;
            }
            set
            {
                this.cartModifyField = value;
            }
        }
        
        /// <summary>
        /// Holds a full CartClear object, with its own Shared value and Request list, not just a
        /// cart id.
        /// </summary>
        public CartClear CartClear
        {
            get
            {
                return this.cartClearField;
            }
            set
            {
                this.cartClearField = value;
            }
        }
        
        /// <summary>
        /// Like the other slots, TransactionLookup carries its own SubscriptionId and AssociateTag.
        /// Values are not shared across slots, and each object keeps its own copy.
        /// </summary>
        public TransactionLookup TransactionLookup
        {
            get
            {
                return this.transactionLookupField;
            }
            set
            {
                this.transactionLookupField = value;
            }
        }
        
        /// <summary>
        /// The seller listing search and lookup slots hold the request types whose replies come
        /// back as SellerListings groups.
        /// </summary>
        public SellerListingSearch SellerListingSearch
        {
            get
            {
                return this.sellerListingSearchField;
            }
            set
            {
                this.sellerListingSearchField = value;
            }
        }
        
        public SellerListingLookup SellerListingLookup
        {
            get
            {
                return this.sellerListingLookupField;
            }
            set
            {
                this.sellerListingLookupField = value;
            }
        }
        
        /// <summary>
        /// BrowseNodeLookup is the last slot. Adding another operation takes a new field and
        /// property in the same pattern.
        /// </summary>
        public BrowseNodeLookup BrowseNodeLookup
        {
            get
            {
                return this.browseNodeLookupField;
            }
            set
            {
                this.browseNodeLookupField = value;
            }
        }
    }
}
