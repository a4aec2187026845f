// Stand-in for SRDebugger: the delegate that SROptions raises when an option changes.
public delegate void SROptionsPropertyChanged(object sender, string propertyName);
