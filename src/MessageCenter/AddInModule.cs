using System.Collections.Generic;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace MessageCenter
{
    /// <summary>
    /// The class the mail client loads: it connects the session, exports the client's current
    /// selection with an export profile and closes the session when the client disconnects.
    /// </summary>
    public class AddInModule : IAddInModule
    {
        private readonly FolderBrowserSt folderBrowser = new FolderBrowserSt();

        public FolderBrowserSt FolderBrowserSt
        {
            get { return folderBrowser; }
        }

        public void OnConnection(object application)
        {
            Session.Instance.Init(application);
        }

        public void OnDisconnection()
        {
            Session.Instance.Done();
        }

        /// <summary>
        /// The export command: the messages selected in the client's active explorer go through
        /// MailExporter with the given profile.
        /// </summary>
        public void ExportSelection(Outlook._Application application, ExportProfile profile)
        {
            List<string> ids = new List<string>();
            foreach (object item in application.ActiveExplorer().Selection)
            {
                ids.Add(((Outlook.MailItem)item).EntryID);
            }
            MailExporter exporter = new MailExporter(this, this);
            exporter.Profile = profile;
            exporter.ExportMessages(ids.ToArray());
        }
    }
}
