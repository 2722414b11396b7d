/*
 * Models the request section of a service reply for XmlSerializer, so callers can read the errors
 * the service reported. A Request holds an array of ErrorsError objects, and each one carries a
 * single error message.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace CyraVo.AmazonControl.com.amazon.webservices
{
    /// <summary>
    /// The request as the service read it; Errors stays null when the service found none.
    /// </summary>
    [Serializable, DesignerCategory("code"), XmlType(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2005-01-19"), GeneratedCode("System.Xml", "2.0.50727.1433"), DebuggerStepThrough]
    public class Request
    {
        private ErrorsError[] errorsField;
        /// <summary>
        /// Each entry is read from an Error element nested inside an Errors element.
        /// IsNullable=false means a null entry is left out when writing, not written with xsi:nil.
        /// </summary>
        [XmlArrayItem("Error", IsNullable=false)]
        public ErrorsError[] Errors
        {
            get
            {
                return this.errorsField;
            }
            set
            {
                this.errorsField = value;
            }
        }
    }

    /// <summary>
    /// One error the service reports, by its message.
    /// </summary>
    [Serializable, DesignerCategory("code"), XmlType(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2005-01-19"), GeneratedCode("System.Xml", "2.0.50727.1433"), DebuggerStepThrough]
    public class ErrorsError
    {
        private string messageField;
        /// <summary>
        /// Read from the Message child element of an Error element, in the service's namespace.
        /// </summary>
        public string Message
        {
            get
            {
                return this.messageField;
            }
            set
            {
                this.messageField = value;
            }
        }
    }
}
