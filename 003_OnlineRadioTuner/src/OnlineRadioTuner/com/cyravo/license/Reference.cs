namespace OnlineRadioTuner.com.cyravo.license {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="LicenseServiceSoap", Namespace="http://license.vendor.example/")]
    public partial class LicenseService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback IsKeyBlacklistedOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertKeyOperationCompleted;
        
        public LicenseService() {
            this.Url = global::OnlineRadioTuner.Properties.Settings.Default.OnlineRadioTuner_com_cyravo_license_LicenseService;
        }
        
        public event IsKeyBlacklistedCompletedEventHandler IsKeyBlacklistedCompleted;
        
        public event InsertKeyCompletedEventHandler InsertKeyCompleted;

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://license.vendor.example/IsKeyBlacklisted", RequestNamespace="http://license.vendor.example/", ResponseNamespace="http://license.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsKeyBlacklisted(string key) {
            object[] results = this.Invoke("IsKeyBlacklisted", new object[] {
                        key});
            return ((bool)(results[0]));
        }
        
        public void IsKeyBlacklistedAsync(string key) {
            this.IsKeyBlacklistedAsync(key, null);
        }
        
        public void IsKeyBlacklistedAsync(string key, object userState) {
            if ((this.IsKeyBlacklistedOperationCompleted == null)) {
                this.IsKeyBlacklistedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsKeyBlacklistedOperationCompleted);
            }
            this.InvokeAsync("IsKeyBlacklisted", new object[] {
                        key}, this.IsKeyBlacklistedOperationCompleted, userState);
        }
        
        private void OnIsKeyBlacklistedOperationCompleted(object arg) {
            if ((this.IsKeyBlacklistedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsKeyBlacklistedCompleted(this, new IsKeyBlacklistedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://license.vendor.example/InsertKey", RequestNamespace="http://license.vendor.example/", ResponseNamespace="http://license.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InsertKey(string key) {
            object[] results = this.Invoke("InsertKey", new object[] {
                        key});
            return ((bool)(results[0]));
        }
        
        public void InsertKeyAsync(string key) {
            this.InsertKeyAsync(key, null);
        }
        
        public void InsertKeyAsync(string key, object userState) {
            if ((this.InsertKeyOperationCompleted == null)) {
                this.InsertKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertKeyOperationCompleted);
            }
            this.InvokeAsync("InsertKey", new object[] {
                        key}, this.InsertKeyOperationCompleted, userState);
        }
        
        private void OnInsertKeyOperationCompleted(object arg) {
            if ((this.InsertKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertKeyCompleted(this, new InsertKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InsertKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal InsertKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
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
        
        private object[] results;
        
        internal IsKeyBlacklistedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void InsertKeyCompletedEventHandler(object sender, InsertKeyCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void InsertKeyRegCompletedEventHandler(object sender, InsertKeyRegCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void IsKeyBlacklistedCompletedEventHandler(object sender, IsKeyBlacklistedCompletedEventArgs e);

}
