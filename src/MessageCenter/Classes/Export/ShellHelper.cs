using DevExpress.XtraEditors;
using Resources;
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

namespace MessageCenter.Classes.Export
{
    /// <summary>
    /// Helping class with calling the OS commands
    /// </summary>
    public static class ShellHelper
    {
        /// <summary>
        /// Executes the shell command.
        /// </summary>
        /// <param name="command">The command.</param>
        public static void ExecuteShellCommandAsync(string command)
        {

            try
            {
                // A background thread does not keep the process alive at exit, so a command still
                // running may be cut off.
                new Thread(ExecuteShellCommand)
                {
                    IsBackground = true,
                    Priority = ThreadPriority.AboveNormal
                }.Start(command);
            }
            catch (Exception)
            {
                // Only a failure to start the thread is reported here; errors inside the command
                // run on the other thread and are not caught.
                XtraMessageBox.Show(
                    StringTable.StringAt438(),
                    StringTable.StringAt178(),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Executes the shell command.
        /// </summary>
        /// <param name="command">The command.</param>
        public static void ExecuteShellCommand(object command)
        {
            // The command is appended to the fixed argument prefix without any quoting.
            ProcessStartInfo info = new ProcessStartInfo(StringTable.StringAt439(), StringTable.StringAt440() + command);
            info.RedirectStandardOutput = true;
            info.UseShellExecute = false;
            info.CreateNoWindow = true;
            using (Process proc = new Process { StartInfo = info })
            {
                proc.Start();
                // Blocks the worker thread until the process closes its output and ends.
                Console.WriteLine(proc.StandardOutput.ReadToEnd());
                proc.WaitForExit();
            }
        }
    }
}
