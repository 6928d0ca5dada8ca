using System.Collections.Generic;

namespace MessageExport.Classes
{
	/// <summary>The export paths of one run, of which some are too long.</summary>
	public class ListToShorten
	{
		private readonly List<OverLenPath> paths;

		public ListToShorten(List<OverLenPath> paths)
		{
			this.paths = paths;
		}

		/// <summary>How many of the paths are longer than OverLenPath.MaxLength.</summary>
		public int OverLengthFor
		{
			get { return paths.FindAll(p => p.OverLength > 0).Count; }
		}
	}
}
