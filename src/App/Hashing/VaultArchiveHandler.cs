/*
 * Checks whether a message's class marks it as archived and, only when the license enables vault
 * support, replaces the caller's message with the extracted one; extracted reports the outcome and
 * is set false on every other path. DeleteMessage deletes the message only when the caller's flag
 * is set.
 */
using MessageCenter;
using MessageCenter.EnterpriseVault;
using MessageCenter.License;
using MessageCenter.Utils;
using Redemption;
using Resources;

namespace App.Hashing
{
    internal class VaultArchiveHandler
    {
        public void DeleteMessage(Redemption.RDOMail m, ref bool deleteOriginal)
        {
            if (deleteOriginal)
            {
                // Remove from original.
                m.Delete(0);
            }
        }

        public void ExtractArchivedMessage(ref Redemption.RDOMail m, ref bool extracted)
        {
            using (Log log = new Log(StringTable.StringAt441()))
            {
                if (VaultManager.Instance.IsArchived(m.MessageClass))
                {
                    // Without vault licensing, m is left unchanged, so the caller keeps the
                    // archived message.
                    if (LicManager.VaultEnabled)
                    {
                        log.Info("Message is archived. Attempting to extract it.");
                        // The extracted item replaces the caller's message.
                        m = VaultManager.Instance.ExtractMessage(m, Session.Instance.RDOSession, out extracted);
                    }
                    else
                    {
                        log.Info("Message is archived. Vault support is not enabled");
                        extracted = false;
                    }
                }
                else
                    extracted = false;
            }
        }
    }
}
