/*
 * Wraps a raw window handle as an IWin32Window so it can own dialogs. The caption lookups search
 * processes with a fixed name for one whose main window title matches. They return a wrapper of
 * IntPtr.Zero when none matches and dispose every process object they found.
 */
namespace MessageCenter.Classes.Windows
{
	using System;
	using System.Diagnostics;
	using System.Windows.Forms;

	using MessageCenter.Classes.Export;

	using Microsoft.Office.Interop.Outlook;

	using Resources;

	public class WindowWrapper : IWin32Window
	{
		IntPtr hwnd;

		public WindowWrapper(IntPtr handle)
		{
			this.hwnd = handle;
		}

		public IntPtr Handle
		{
			get { return this.hwnd; }
		}

		public static WindowWrapper GetOutlookWindowHandle(Inspector inspector)
		{
			Process[] processes = Process.GetProcessesByName(StringTable.StringAt386());
			IntPtr handle = IntPtr.Zero;

			foreach (Process p in processes)
			{
				if (p.MainWindowTitle == inspector.Caption)
				{
					handle = p.MainWindowHandle;
					break;
				}
			}
			// Every process is disposed, including the matched one, after its handle has been
			// copied.
			foreach (Process p in processes)
				p.Dispose();

			return new WindowWrapper(handle);
		}

		public static WindowWrapper GetOutlookWindowHandle(string caption)
		{
			Process[] processes = Process.GetProcessesByName(StringTable.StringAt386());
			IntPtr handle = IntPtr.Zero;

			foreach (Process p in processes)
			{
				if (p.MainWindowTitle == caption)
				{
					handle = p.MainWindowHandle;
					break;
				}
			}
			foreach (Process p in processes)
				p.Dispose();

			return new WindowWrapper(handle);
		}

		public static WindowWrapper GetOutlookMainWindowHandle()
		{
			// Uses the current process, so this only finds the mail client's window when running
			// inside it. Without one there is no owner (null): Mono takes no foreign handle as an owner.
			IntPtr handle = Process.GetCurrentProcess().MainWindowHandle;
			return handle == IntPtr.Zero ? null : new WindowWrapper(handle);
		}

		public static WindowWrapper GetCustomWindowHandle(IntPtr handle)
		{
			return new WindowWrapper(handle);
		}
	}
}
