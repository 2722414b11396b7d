namespace OnlineRadioTuner.com.cyravo.license {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="LicenseServiceSoap", Namespace="http://license.vendor.example/")]
    public partial class LicenseService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public LicenseService() {
            this.Url = global::OnlineRadioTuner.Properties.Settings.Default.OnlineRadioTuner_com_cyravo_license_LicenseService;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://license.vendor.example/IsKeyBlacklisted", RequestNamespace="http://license.vendor.example/", ResponseNamespace="http://license.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsKeyBlacklisted(string key) {
            object[] results = this.Invoke("IsKeyBlacklisted", new object[] {
                        key});
            return ((bool)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://license.vendor.example/InsertKey", RequestNamespace="http://license.vendor.example/", ResponseNamespace="http://license.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InsertKey(string key) {
            object[] results = this.Invoke("InsertKey", new object[] {
                        key});
            return ((bool)(results[0]));
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InsertKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal InsertKeyCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InsertKeyRegCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal InsertKeyRegCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IsKeyBlacklistedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal IsKeyBlacklistedCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void InsertKeyCompletedEventHandler(object sender, InsertKeyCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void InsertKeyRegCompletedEventHandler(object sender, InsertKeyRegCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void IsKeyBlacklistedCompletedEventHandler(object sender, IsKeyBlacklistedCompletedEventArgs e);

}
