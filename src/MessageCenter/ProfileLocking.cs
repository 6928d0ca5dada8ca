/*
 * Guards profiles with a password whose hash is kept in memory and persisted through the
 * XmlStreamer load and save hooks; a null hash means unlocked. Locking stores a random 16-byte
 * salt followed by a 32-byte PBKDF2-SHA256 hash. Unlocking recomputes that hash with the stored
 * salt, and it also accepts a 16-byte unsalted MD5 hash. CompatibilityLoad takes the hash from the
 * registry instead and deletes it there.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.Xml;
using MessageCenter.Utils;

namespace MessageCenter
{
	public sealed class ProfileLocking : XmlStreamer
	{
		byte[] m_pwd;

		public bool isLocked
		{
			get { return Pwd != null; }
		}

		private byte[] Pwd
		{
			get { return m_pwd; }
			set { m_pwd = value; }
		}

		private void setPwd(string pwd)
		{
			// A random salt, then the salted PBKDF2 hash of the password.
			byte[] salt = new byte[16];
			RandomNumberGenerator.Create().GetBytes(salt);
			var hs = new Rfc2898DeriveBytes(pwd, salt, 100000, HashAlgorithmName.SHA256).GetBytes(32);

			// The stored value is 48 bytes, salt first and then the hash; checkPwd relies on this
			// order to recover the salt.
			Pwd = salt.Concat(hs).ToArray();
		}

		public bool LockProfiles(string pwd)
		{
			// Locking again needs an unlock first, so an existing password is never replaced here.
			if (isLocked)
			{
				return false;
			}

			setPwd(pwd);
			return true;
		}

		public bool UnlockProfiles(string pwd)
		{
			if (isLocked	// Профили заблокированы
				&& checkPwd(pwd)	// и ключ верный
				)
			{
				Pwd = null;
			}
			else
			{
				return false;
			}

			return true;
		}

		private byte[] getPwdFromRegistry()
		{
			// Returns null without touching anything when the settings path does not exist under
			// the current user.
			using (Microsoft.Win32.RegistryKey settings = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Session.CURRENT_SETTINGS_REG_PATH))
			{
				if (settings == null)
				{
					return null;
				}
			}

			using (Microsoft.Win32.RegistryKey settings = Reg.GetRegistryKey(Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree))
			{
				return settings.GetValue(Session.COMMON_PASSWORD_KEY) as byte[];
			}
		}

		private bool checkPwd(string pwd)
		{
			var storedHash = Pwd;
			byte[] enteredHash;
			// A 16-byte value is taken as an MD5 hash. Any other length is taken as salt plus
			// PBKDF2 hash, whose first 16 bytes are the salt; the salt is prefixed again below so
			// both sides compare as 48 bytes.
			if (storedHash.Length == 16)
			{
				// The unsalted MD5 hash that older versions kept still opens the lock.
				MD5 md5 = MD5.Create();
				UTF8Encoding encoding = new UTF8Encoding();
				enteredHash = md5.ComputeHash(encoding.GetBytes(pwd));
			}
			else
			{
				byte[] salt = storedHash.Take(16).ToArray();
				enteredHash = salt.Concat(new Rfc2898DeriveBytes(pwd, salt, 100000, HashAlgorithmName.SHA256).GetBytes(32)).ToArray();
			}

			return CRC.ArrayToString(enteredHash) == CRC.ArrayToString(storedHash);
		}

		private void clearPwdInRegistry()
		{
			try
			{
				using (Microsoft.Win32.RegistryKey settings = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Session.CURRENT_SETTINGS_REG_PATH))
				{
					if (settings == null)
					{
						return;
					}
				}
				using (Microsoft.Win32.RegistryKey settings = Reg.GetRegistryKey(Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree))
				{
					settings.DeleteValue(Session.COMMON_PASSWORD_KEY);
				}
			}
			catch(Exception)
			{ }
		}

		public bool CompatibilityLoad()
		{
			Pwd = getPwdFromRegistry();
			// The registry copy is removed even when none was read, and errors during removal are
			// ignored.
			clearPwdInRegistry();	// После загрузки удаляем его из реестра
			return Pwd != null;     // Если пароля в реестре не было, то значит, профили не защищены паролем
		}

		protected override void DoLoad(XmlElement node)
		{
			foreach(XmlElement child in node.ChildNodes)
			{
				// If several Password elements appear, the last one wins; with none, the current
				// hash is kept.
				if(child.Name == "Password")
				{
					Pwd = null;
					Pwd = Convert.FromBase64String(child.InnerText);
				}
			}
		}

		protected override void DoSave(XmlWriter wr)
		{
			// Nothing is written when unlocked, so the saved data then carries no password.
			if (Pwd != null)
			{
				wr.WriteStartElement("Password");
				wr.WriteString(Convert.ToBase64String(Pwd));
				wr.WriteEndElement();
			}
		}
	}
}
