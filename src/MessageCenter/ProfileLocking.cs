using System;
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
			MD5 md5 = MD5.Create();
			UTF8Encoding encoding = new UTF8Encoding();
			var hs = md5.ComputeHash(encoding.GetBytes(pwd));

			Pwd = hs;
		}

		public bool LockProfiles(string pwd)
		{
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
			if (Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Session.CURRENT_SETTINGS_REG_PATH) == null)
			{
				return null;
			}

			return Reg.GetRegistryKey(Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree)
					.GetValue(Session.COMMON_PASSWORD_KEY) as byte[];
		}

		private bool checkPwd(string pwd)
		{
			MD5 md5 = MD5.Create();
			UTF8Encoding encoding = new UTF8Encoding();
			var hs1 = md5.ComputeHash(encoding.GetBytes(pwd));
			var hs2 = Pwd;

			return CRC.ArrayToString(hs1) == CRC.ArrayToString(hs2);
		}

		private void clearPwdInRegistry()
		{
			try
			{
				if (Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Session.CURRENT_SETTINGS_REG_PATH) != null)
				{
					Reg.GetRegistryKey(Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree)
						.DeleteValue(Session.COMMON_PASSWORD_KEY);
				}
			}
			catch(Exception)
			{ }
		}

		public bool CompatibilityLoad()
		{
			Pwd = getPwdFromRegistry();
			clearPwdInRegistry();	// После загрузки удаляем его из реестра
			return Pwd != null;     // Если пароля в реестре не было, то значит, профили не защищены паролем
		}

		protected override void DoLoad(XmlElement node)
		{
			foreach(XmlElement child in node.ChildNodes)
			{
				if(child.Name == "Password")
				{
					Pwd = null;
					Pwd = Convert.FromBase64String(child.InnerText);
				}
			}
		}

		protected override void DoSave(XmlWriter wr)
		{
			if (Pwd != null)
			{
				wr.WriteStartElement("Password");
				wr.WriteString(Convert.ToBase64String(Pwd));
				wr.WriteEndElement();
			}
		}
	}
}
