/*
 * Holds one page of transactions together with the request behind it and the result counts, mapped
 * by XmlSerializer. The counts stay text under the nonNegativeInteger schema type, and each
 * Transaction element becomes one array item. Callers parse the counts and check the array for
 * null.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace CyraVo.AmazonControl.com.amazon.webservices
{
    [Serializable, DesignerCategory("code"), GeneratedCode("System.Xml", "2.0.50727.1433"), DebuggerStepThrough, XmlType(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2005-01-19")]
    public class Transactions
    {
        private Request requestField;
        private string totalResultsField;
        private string totalPagesField;
        private Transaction[] transactionField;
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
        /// Text, not a number: "120" must be parsed before any comparison or arithmetic.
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
        /// Repeated Transaction siblings, with no wrapper, fill this array in order. Its length is
        /// not tied to TotalResults.
        /// </summary>
        [XmlElement("Transaction")]
        public Transaction[] Transaction
        {
            get
            {
                return this.transactionField;
            }
            set
            {
                this.transactionField = value;
            }
        }
    }
}
