#pragma warning disable 1591

namespace OnlineRadioTuner.com.cyravo.www {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3031")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ORTServiceSoap", Namespace="http://www.vendor.example/")]
    public partial class ORTService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetLatestORTPresetsVersionOperationCompleted;
        
        public ORTService() {
            this.Url = global::OnlineRadioTuner.Properties.Settings.Default.OnlineRadioTuner_com_cyravo_www_ORTService;
        }
        
        public event GetLatestORTPresetsVersionCompletedEventHandler GetLatestORTPresetsVersionCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetLatestORTVersion", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetLatestORTVersion() {
            object[] results = this.Invoke("GetLatestORTVersion", new object[0]);
            return ((string)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetLatestORTPresetsVersion", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetLatestORTPresetsVersion() {
            object[] results = this.Invoke("GetLatestORTPresetsVersion", new object[0]);
            return ((string)(results[0]));
        }
        
        public void GetLatestORTPresetsVersionAsync() {
            if ((this.GetLatestORTPresetsVersionOperationCompleted == null)) {
                this.GetLatestORTPresetsVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLatestORTPresetsVersionOperationCompleted);
            }
            this.InvokeAsync("GetLatestORTPresetsVersion", new object[0], this.GetLatestORTPresetsVersionOperationCompleted, null);
        }
        
        private void OnGetLatestORTPresetsVersionOperationCompleted(object arg) {
            if ((this.GetLatestORTPresetsVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLatestORTPresetsVersionCompleted(this, new GetLatestORTPresetsVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetPresets", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public global::OnlineRadioTuner.PresetsStore GetPresets() {
            object[] results = this.Invoke("GetPresets", new object[0]);
            return ((global::OnlineRadioTuner.PresetsStore)(results[0]));
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3031")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetLatestORTDBPresetsVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal GetLatestORTDBPresetsVersionCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3031")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetLatestORTPresetsVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetLatestORTPresetsVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3031")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetLatestORTVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal GetLatestORTVersionCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3031")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetORTAppVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal GetORTAppVersionCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3031")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetORTAppVersionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal GetORTAppVersionsCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3031")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetORTPresetsVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal GetORTPresetsVersionCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3031")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetPresetsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal GetPresetsCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3031")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetPresetsCompressedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal GetPresetsCompressedCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3031")]
    public delegate void GetLatestORTDBPresetsVersionCompletedEventHandler(object sender, GetLatestORTDBPresetsVersionCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3031")]
    public delegate void GetLatestORTPresetsVersionCompletedEventHandler(object sender, GetLatestORTPresetsVersionCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3031")]
    public delegate void GetLatestORTVersionCompletedEventHandler(object sender, GetLatestORTVersionCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3031")]
    public delegate void GetORTAppVersionCompletedEventHandler(object sender, GetORTAppVersionCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3031")]
    public delegate void GetORTAppVersionsCompletedEventHandler(object sender, GetORTAppVersionsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3031")]
    public delegate void GetORTPresetsVersionCompletedEventHandler(object sender, GetORTPresetsVersionCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3031")]
    public delegate void GetPresetsCompletedEventHandler(object sender, GetPresetsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3031")]
    public delegate void GetPresetsCompressedCompletedEventHandler(object sender, GetPresetsCompressedCompletedEventArgs e);

}

#pragma warning restore 1591
