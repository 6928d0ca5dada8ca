// The mail client's part, and no more: it opens the sample mailbox in the client stand-in, loads and
// connects the add-in, selects the inbox's messages and calls the add-in's export command with the
// profile of profiles.xml.
using System;
using System.IO;
using MessageCenter;
using Outlook = Microsoft.Office.Interop.Outlook;

static class Program
{
    static int Main()
    {
        string here = AppDomain.CurrentDomain.BaseDirectory;
        Outlook.Application client = new Outlook.Application(Path.Combine(here, "mailbox"));
        AddInModule addIn = new AddInModule();

        XmlConfig config = new XmlConfig();
        config.Load(Path.Combine(here, "profiles.xml"));
        ExportProfile profile = config.Profiles[0];
        Console.WriteLine("Profile: {0}, format {1}, output folder {2}", profile.Name, profile.ExportFormat, profile.OutputFolder.PredefinedFolder);

        try
        {
            addIn.OnConnection(client);
        }
        catch (Exception ex)
        {
            Console.WriteLine("Connecting the add-in failed: {0}: {1}", ex.GetType().Name, ex.Message);
            return 1;
        }

        foreach (Outlook.MailItem item in client.Session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderInbox).Items)
        {
            client.ActiveExplorer().AddToSelection(item);
        }
        addIn.ExportSelection(client, profile);
        Console.WriteLine("Exported to {0}", profile.OutputFolder.PredefinedFolder);
        addIn.OnDisconnection();
        return 0;
    }
}
