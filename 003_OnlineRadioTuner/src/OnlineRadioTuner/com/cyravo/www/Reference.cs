#pragma warning disable 1591

namespace OnlineRadioTuner.com.cyravo.www {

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
