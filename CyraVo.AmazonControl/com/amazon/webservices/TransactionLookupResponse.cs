/*
 * Receives a transaction lookup reply. XmlSerializer fills OperationRequest and collects every
 * Transactions element into the array. Each item is a separate group with its own counts and
 * transactions, and a reply without such elements can leave the array null.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace CyraVo.AmazonControl.com.amazon.webservices
{
    [Serializable, DebuggerStepThrough, GeneratedCode("System.Xml", "2.0.50727.1433"), XmlType(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2005-01-19"), DesignerCategory("code")]
    public class TransactionLookupResponse
    {
        private OperationRequest operationRequestField;
        private Transactions[] transactionsField;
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
        /// Repeated Transactions siblings, with no wrapper, each become one array item in order.
        /// </summary>
        [XmlElement("Transactions")]
        public Transactions[] Transactions
        {
            get
            {
                return this.transactionsField;
            }
            set
            {
                this.transactionsField = value;
            }
        }
    }
}
