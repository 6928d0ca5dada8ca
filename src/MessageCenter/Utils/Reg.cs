using Microsoft.Win32;

namespace MessageCenter.Utils
{
	public static class Reg
	{
		/// <summary>
		/// The add-in's settings key under HKEY_CURRENT_USER, created if missing.
		/// </summary>
		public static RegistryKey GetRegistryKey(RegistryKeyPermissionCheck permissionCheck)
		{
			return Registry.CurrentUser.CreateSubKey(Session.CURRENT_SETTINGS_REG_PATH, permissionCheck);
		}
	}
}
