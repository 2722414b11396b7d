namespace OnlineRadioTuner { public sealed partial class FormMain { } }
