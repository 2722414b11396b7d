using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System;

namespace CyraVo.AmazonControl.com.amazon.webservices
{
    /// <summary>
    /// Client of the shop's web service. The address is the application setting
    /// AmazonControl_com_amazon_webservices_AWSECommerceService.
    /// </summary>
    [GeneratedCode("System.Web.Services", "2.0.50727.1433"), DebuggerStepThrough, DesignerCategory("code"), WebServiceBinding(Name="AWSECommerceServiceBinding", Namespace="http://webservices.amazon.com/AWSECommerceService/2005-01-19")]
    public class AWSECommerceService : SoapHttpClientProtocol
    {
        private SendOrPostCallback ItemSearchOperationCompleted;

        public event ItemSearchCompletedEventHandler ItemSearchCompleted;

        public AWSECommerceService()
        {
            this.Url = global::CyraVo.AmazonControl.Properties.Settings.Default.AmazonControl_com_amazon_webservices_AWSECommerceService;
        }

        /// <summary>
        /// ItemSearchAsync invokes this method by its name.
        /// </summary>
        [SoapDocumentMethod("http://soap.amazon.com", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElement("ItemSearchResponse", Namespace="http://webservices.amazon.com/AWSECommerceService/2005-01-19")]
        public ItemSearchResponse ItemSearch([XmlElement("ItemSearch", Namespace="http://webservices.amazon.com/AWSECommerceService/2005-01-19")] ItemSearch ItemSearch1)
        {
            object[] results = this.Invoke("ItemSearch", new object[] { ItemSearch1 });
            return ((ItemSearchResponse)(results[0]));
        }

        public void ItemSearchAsync(ItemSearch ItemSearch1)
        {
            if ((this.ItemSearchOperationCompleted == null))
            {
                this.ItemSearchOperationCompleted = new SendOrPostCallback(this.OnItemSearchOperationCompleted);
            }
            this.InvokeAsync("ItemSearch", new object[] { ItemSearch1 }, this.ItemSearchOperationCompleted, null);
        }

        private void OnItemSearchOperationCompleted(object arg)
        {
            if ((this.ItemSearchCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.ItemSearchCompleted(this, new ItemSearchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public delegate void ItemSearchCompletedEventHandler(object sender, ItemSearchCompletedEventArgs e);

    /// <summary>
    /// Result reads the response; it throws when the call failed or was cancelled.
    /// </summary>
    [GeneratedCode("System.Web.Services", "2.0.50727.1433"), DebuggerStepThrough, DesignerCategory("code")]
    public class ItemSearchCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal ItemSearchCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public ItemSearchResponse Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((ItemSearchResponse)(this.results[0]));
            }
        }
    }
}
