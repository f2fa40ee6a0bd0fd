namespace ReadDigitalInputs.MSXExxxxWeb {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void AcquisitionAutoRefreshGetValuesCompletedEventHandler(object sender, AcquisitionAutoRefreshGetValuesCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void AcquisitionAutoRefreshInitAndStartCompletedEventHandler(object sender, AcquisitionAutoRefreshInitAndStartCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void AcquisitionAutoRefreshStopAndReleaseCompletedEventHandler(object sender, AcquisitionAutoRefreshStopAndReleaseCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void AcquisitionGetChannelInfoCompletedEventHandler(object sender, AcquisitionGetChannelInfoCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void AcquisitionGetNumberOfChannelsCompletedEventHandler(object sender, AcquisitionGetNumberOfChannelsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void AcquisitionSequenceInitAndStartCompletedEventHandler(object sender, AcquisitionSequenceInitAndStartCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void AcquisitionSequenceStopAndReleaseCompletedEventHandler(object sender, AcquisitionSequenceStopAndReleaseCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void AnalogInputCalibrationBreakCompletedEventHandler(object sender, AnalogInputCalibrationBreakCompletedEventArgs e);
}
