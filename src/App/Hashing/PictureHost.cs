using System.Windows.Forms;

namespace App.Hashing
{
	internal class PictureHost : AxHost
	{
		public PictureHost(string clsid) : base(clsid) { }

		public static System.Drawing.Image ConvertPictureDisp(object picture) { return AxHost.GetPictureFromIPictureDisp(picture); }
	}
}
