// Stand-in for Microsoft.WindowsAPICodePack.Shell.PropertySystem (Windows API Code Pack): a file's
// property store and its writer. Written values are committed to the store when the writer closes.
using System;
using System.Collections.Generic;

namespace Microsoft.WindowsAPICodePack.Shell.PropertySystem
{
    public class ShellProperties
    {
        internal readonly Dictionary<string, object> Values = new Dictionary<string, object>();

        public ShellPropertyWriter GetPropertyWriter()
        {
            return new ShellPropertyWriter(this);
        }
    }

    public class ShellPropertyWriter : IDisposable
    {
        private readonly ShellProperties store;
        private readonly Dictionary<string, object> pending = new Dictionary<string, object>();

        internal ShellPropertyWriter(ShellProperties store)
        {
            this.store = store;
        }

        public void WriteProperty(string canonicalName, object value)
        {
            pending[canonicalName] = value;
        }

        public void Close()
        {
            lock (store.Values)
            {
                foreach (var pair in pending)
                    store.Values[pair.Key] = pair.Value;
            }
            pending.Clear();
        }

        public void Dispose()
        {
        }
    }
}
