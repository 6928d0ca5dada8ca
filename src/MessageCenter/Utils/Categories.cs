namespace MessageCenter.Utils
{
	/// <summary>Log scope names shared by several classes.</summary>
	public static class Categories
	{
		public const string Export = "Export";
	}
}
