// Stand-in for Interop.XceedZip (the Xceed Zip COM library's interop assembly): the add-in only logs the
// version of the assembly holding XceedCompressionClass; its zip work is MessageCenter.Utils.ZipArchive.
namespace Interop.XceedZip
{
    public class XceedCompressionClass
    {
    }
}
