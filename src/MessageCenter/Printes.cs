/*
 * Switches the Windows default printer to the one chosen in an export profile and later puts the
 * old default back. BeforePrintMessages checks that the profile's printer is installed and not
 * marked offline in WMI. It then reads the current default through winspool, makes the profile's
 * printer the default and hands back the saved name. The caller must later pass that name to
 * RestoreDefaultPrinter. These checks and calls report failure as false plus a user-facing
 * message, with the Win32 error code where one exists.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Drawing.Printing;

namespace MessageCenter {
    class Printes {

        /// <summary>
        /// SetLastError lets Marshal.GetLastWin32Error report the reason after a false return.
        /// </summary>
        [DllImport("winspool.drv", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool SetDefaultPrinter(string Name);

        /// <summary>
        /// size goes in as the buffer capacity in characters.
        /// </summary>
        [DllImport("winspool.drv", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool GetDefaultPrinter(StringBuilder pszBuffer, ref int size);

 


        /// <summary>
        /// The array is sized from the same collection that is then copied index by index.
        /// </summary>
        public static string[] GetInstalledPrinters() {
            string[] printers = new string[(PrinterSettings.InstalledPrinters.Count)];
            for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)            {
                printers[i] = PrinterSettings.InstalledPrinters[i];

            }

            return printers;
        }

        /// <summary>
        /// This match is exact and case-sensitive, while PrinterOnline compares lowercased names.
        /// </summary>
        public static bool PrinterStillPresent(string printerName) {
            string[] printers = GetInstalledPrinters();
            return printers.Any(x => x == printerName);
        }


        public static bool PrinterOnline(string printerName) {
            // Queries WMI on the local machine.
            System.Management.ManagementScope oMs = new System.Management.ManagementScope(@"\\.\root\cimv2");
            oMs.Connect();

            using (System.Management.ManagementObjectSearcher oSearcher = new System.Management.ManagementObjectSearcher(@"SELECT * FROM Win32_Printer"))
            using (System.Management.ManagementObjectCollection oPrinters = oSearcher.Get())

            foreach (System.Management.ManagementObject printer in oPrinters) {
                // Both sides are lowercased, so "HP" and "hp" count as the same printer.
                var pn = printer["Name"].ToString().ToLower();
                if (pn.Equals(printerName.ToLower())) {
                    // WorkOffline is a WMI boolean whose text form is "True" or "False", so it is
                    // lowercased before comparing.
                    if (printer["WorkOffline"].ToString().ToLower().Equals("true")) {
                        // printer is offline by user
                        return false;
                    }
                    return true;

                }

            }
            // A printer that WMI does not list is treated as offline.
            return false;
        }

        public static bool BeforePrintMessages(ExportProfile profile, out string defaultPrinter, out string message) {
            string printerName = profile.FormatProperties.GetPropertyValue("Printer");
            if (!PrinterStillPresent(printerName)) {
                message = string.Format("Error occurred during printing. Error setting selected printer. Printer {0} not Found. Go to profile settings and select different printer.", printerName);
                defaultPrinter = null;
                return false;
            }
            if (!PrinterOnline(printerName)) {
                message = string.Format("Error occurred during printing. Error setting selected printer. Printer {0} offline. Go to profile settings and select different printer.", printerName);
                defaultPrinter = null;
                return false;
            }

            bool printerSet = false;
            // The buffer and the length both give room for 1024 characters.
            StringBuilder sbDefaultPrinter = new StringBuilder(1024);
            int defaultPrinterLength=1024;
            bool result = GetDefaultPrinter(sbDefaultPrinter, ref defaultPrinterLength);
            // The old default is read before anything changes, so it can always be restored after
            // printing.
            if (result) {
                // Reads the Printer property again rather than reusing printerName, which holds
                // the same value.
                printerSet = SetDefaultPrinter(profile.FormatProperties.GetPropertyValue("Printer"));
                if (!printerSet) {
                    int errcode=Marshal.GetLastWin32Error();
                    message = string.Format("Error occurred during printing. Error setting selected printer: {0} ",errcode);
                    defaultPrinter = null;
                    return false;
                }
            } else {
                int errcode = Marshal.GetLastWin32Error();
                message = string.Format("Error occurred during printing. Error getting default printer: {0} ", errcode);
                defaultPrinter = null;
                return false;
            }
            // On success the out value is the previous default printer, not the newly set one.
            defaultPrinter = sbDefaultPrinter.ToString();
            message = null;
            return true;
        }

        public static bool RestoreDefaultPrinter(string defaultPrinter, out string message) {
            // Sets defaultPrinter back as the system default.
            bool result = SetDefaultPrinter(defaultPrinter);
            if (!result) {
                int errorcode = Marshal.GetLastWin32Error();
                message = string.Format("Error occurred during printing. Error restoring default printer: {0}.", errorcode);
                return false;
            }
            message = null;
            return true;
        }


    }
}
