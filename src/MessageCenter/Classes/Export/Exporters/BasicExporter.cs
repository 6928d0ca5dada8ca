using System;
using System.Text.RegularExpressions;

namespace MessageCenter.Classes.Export.Exporters
{
    /// <summary>
    /// The basic exporter object, built to contain common methods and data used while
    /// exporting. Extenders: <see cref="BasicFormatExporter"/> etc.
    /// </summary>
    public class BasicExporter
    {
        /// <summary>
        /// Allows manipulating the mail body. At the moment it's used
        /// to strip the URLs out of the mail body, for cases when
        /// security requests it.
        /// </summary>
        public string ProcessBody(string body, bool removeLinks)
        {
            // A null body passed with removeLinks set makes Regex.Replace throw; with removeLinks
            // off, the body is returned unchanged, null included.
            if (removeLinks)
                body = Regex.Replace(body,
                    @"(?i)\b((?:https?://|www\d{0,3}[.]|[a-z0-9.\-]+[.][a-z]{2,4}/)(?:[^\s()<>]+|\(([^\s()<>]+|(\([^\s()<>]+\)))*\))+(?:\(([^\s()<>]+|(\([^\s()<>]+\)))*\)|[^\s`!()\[\]{};:\'.,<>?«»“”‘’]))",
                    string.Empty);

            return body;
        }
    }
}
