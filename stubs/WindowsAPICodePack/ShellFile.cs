// Stand-in for Microsoft.WindowsAPICodePack.Shell (Windows API Code Pack): a file and its shell
// properties. The Windows property store belongs to the operating system; here each file's written
// values are kept in memory for the life of the process.
using System;
using System.Collections.Generic;
using Microsoft.WindowsAPICodePack.Shell.PropertySystem;

namespace Microsoft.WindowsAPICodePack.Shell
{
    public class ShellFile : IDisposable
    {
        private static readonly Dictionary<string, ShellProperties> stores = new Dictionary<string, ShellProperties>();

        private ShellFile(ShellProperties properties)
        {
            Properties = properties;
        }

        public static ShellFile FromFilePath(string path)
        {
            string fullPath = System.IO.Path.GetFullPath(path);
            lock (stores)
            {
                if (!stores.TryGetValue(fullPath, out ShellProperties properties))
                    stores[fullPath] = properties = new ShellProperties();
                return new ShellFile(properties);
            }
        }

        public ShellProperties Properties { get; }

        public void Dispose()
        {
        }
    }
}
