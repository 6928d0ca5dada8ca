namespace MessageCenter
{
	public delegate void LogEventHandler(object sender, LogEventArgs e);

	public delegate void ErrorLogEventHandler(object sender, ErrorLogEventArgs e);

	/// <summary>
	/// Asks for the text of a custom name field; cancel set to true adds no field.
	/// </summary>
	public delegate void NSCustomFieldAddingEventHandler(out string text, out bool cancel);
}
