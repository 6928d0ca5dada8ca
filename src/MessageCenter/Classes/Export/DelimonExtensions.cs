/*
 * Provides a fixed set of characters treated as illegal in paths, and a rooted-path check that
 * throws on any of them instead of returning false.
 */
using System;
using System.IO;

namespace MessageCenter.Classes.Export
{
    /// <summary>
    /// Extensions to replace the deprecated .NET functions.
    /// </summary>
    public static class DelimonExtensions
    {
        /// <summary>
        /// Returns a new array on each call, holding the double quote, the angle brackets, the pipe
        /// and every character from 0 through 31.
        /// </summary>
        public static char[] GetInvalidPathChars()
        {
            return new char[] { '\"', '<', '>', '|', '\0', (Char)1, (Char)2, (Char)3, (Char)4, (Char)5, (Char)6, (Char)7, (Char)8, (Char)9, (Char)10, (Char)11, (Char)12, (Char)13, (Char)14, (Char)15, (Char)16, (Char)17, (Char)18, (Char)19, (Char)20, (Char)21, (Char)22, (Char)23, (Char)24, (Char)25, (Char)26, (Char)27, (Char)28, (Char)29, (Char)30, (Char)31 };
        }

        public static bool IsPathRooted(this string path)
        {
            // Null or empty input is answered before the character scan, so it never throws; input
            // such as a|b throws ArgumentException.
            if (path == null || path.Length == 0)
                return false;

            char[] invalidPathChars = GetInvalidPathChars();
            if (path.IndexOfAny(invalidPathChars) != -1)
                throw new ArgumentException("Illegal characters in path");

            // A leading separator ("\x", "\\server\share") or a drive letter ("C:\x", "C:x")
            // counts as rooted.
            return (path[0] == Path.DirectorySeparatorChar || path[0] == Path.AltDirectorySeparatorChar ||
                    (Path.DirectorySeparatorChar != Path.VolumeSeparatorChar && path.Length > 1 &&
                    path[1] == Path.VolumeSeparatorChar));
        }
    }
}
