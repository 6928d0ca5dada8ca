using System;
using Redemption;

namespace MessageCenter.EnterpriseVault
{
	/// <summary>
	/// Recognises Enterprise Vault shortcut items by message class.
	/// </summary>
	public class VaultManager
	{
		private const string ShortcutMessageClass = "IPM.Note.EnterpriseVault.Shortcut";

		private static readonly VaultManager instance = new VaultManager();

		public static VaultManager Instance
		{
			get { return instance; }
		}

		public bool IsArchived(string messageClass)
		{
			return messageClass != null && messageClass.StartsWith(ShortcutMessageClass, StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// The archived original of a shortcut. No vault is connected here, so the shortcut comes
		/// back unchanged and extracted is false (callers reach this only with
		/// LicManager.VaultEnabled, which is false).
		/// </summary>
		public RDOMail ExtractMessage(RDOMail m, RDOSession session, out bool extracted)
		{
			extracted = false;
			return m;
		}
	}
}
