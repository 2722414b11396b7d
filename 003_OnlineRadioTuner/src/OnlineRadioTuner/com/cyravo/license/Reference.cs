namespace OnlineRadioTuner.com.cyravo.license {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void InsertKeyCompletedEventHandler(object sender, InsertKeyCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void InsertKeyRegCompletedEventHandler(object sender, InsertKeyRegCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void IsKeyBlacklistedCompletedEventHandler(object sender, IsKeyBlacklistedCompletedEventArgs e);

}
