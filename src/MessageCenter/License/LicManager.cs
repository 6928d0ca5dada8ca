namespace MessageCenter.License
{
	public enum LicType
	{
		FREE,
	}

	/// <summary>
	/// No licence is held here: the edition is FREE (MailExporter stops after 50 messages) and
	/// vault support is off.
	/// </summary>
	public static class LicManager
	{
		public static LicType License
		{
			get { return LicType.FREE; }
		}

		public static bool VaultEnabled
		{
			get { return false; }
		}
	}
}
