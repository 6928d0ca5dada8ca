namespace MessageCenter.GUI
{
	public delegate void ProcessEventHandler(object sender, ProcessLoopEventArgs e);
}
