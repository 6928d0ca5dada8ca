// Namespaces that files import but take no type from; each needs a type to exist.

namespace MessageCenter.GUI.Dialogs
{
	internal static class NamespaceMarker
	{
	}
}

namespace MessageCenter.Classes.Export.ReplaceImgSrc
{
	internal static class NamespaceMarker
	{
	}
}

namespace MessageCenter.Classes.ExportPlugins
{
	internal static class NamespaceMarker
	{
	}
}
