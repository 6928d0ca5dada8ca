using System.Runtime.InteropServices;

namespace MessageCenter.Utils
{
    /// <summary>
    /// Releases a COM wrapper of the mail libraries. Objects that are not COM wrappers (the
    /// managed stand-ins under Mono) are left to the garbage collector, where
    /// Marshal.ReleaseComObject would throw.
    /// </summary>
    public static class ComObject
    {
        public static int Release(object o)
        {
            return o != null && Marshal.IsComObject(o) ? Marshal.ReleaseComObject(o) : 0;
        }
    }
}
