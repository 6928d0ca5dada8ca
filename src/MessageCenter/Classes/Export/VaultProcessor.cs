/*
 * Deletes the mail item when the caller reports it was vaulted, and otherwise leaves it untouched.
 */
using System.Windows.Forms;
using Redemption;
using MessageCenter.Utils;
using log4net;
using MessageCenter.EnterpriseVault;

namespace MessageCenter.Classes.Export {
    class VaultProcessor {

       

        public void VaultPostprocess(RDOMail mail, ref bool vaulted) {
            if (vaulted) {
                mail.Delete();
            }
        }
    }
}
