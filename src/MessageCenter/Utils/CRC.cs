using System.Text;

namespace MessageCenter.Utils
{
	public static class CRC
	{
		/// <summary>
		/// The bytes as lower-case hex text, so two hashes compare as strings.
		/// </summary>
		public static string ArrayToString(byte[] data)
		{
			StringBuilder text = new StringBuilder(data.Length * 2);
			foreach (byte b in data)
			{
				text.Append(b.ToString("x2"));
			}
			return text.ToString();
		}
	}
}
