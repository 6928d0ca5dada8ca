/*
 * Switches the system default printer to the one a profile names, using the spooler calls and the
 * installed-printer list. ValidatePrinter checks that the printer is installed and then online
 * through WMI. It then reads the current default, sets the profile's printer as default and hands
 * back the previous name. TrySetDefaultPrinter can later make any name, such as that previous one,
 * the default again.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Drawing.Printing;
using System.Management;

namespace App.Hashing
{
	/// <summary>
	/// Both spooler imports set SetLastError, so Marshal.GetLastWin32Error reports the code of a
	/// failed call, and the error messages below include that code.
	/// </summary>
	class NativeMethods
	{
		/**
			@brief - Установка принтера 
		*/
		[DllImport("winspool.drv", EntryPoint = "SetDefaultPrinter", CharSet = global::System.Runtime.InteropServices.CharSet.Auto, SetLastError = true)]
		public static extern bool SetDefaultPrinter(string printer);
		/**
			@brief - Получить имя принтера
		*/
		[DllImport("winspool.drv", EntryPoint = "GetDefaultPrinter", CharSet = global::System.Runtime.InteropServices.CharSet.Auto, SetLastError = true)]
		public static extern bool GetDefaultPrinter(StringBuilder printer, ref Int32 size);

		/**
			@brief - Получить существующие принтера в системе
		*/
		public static string[] GetInstalledPrinters()
		{
			// Copies the installed printer names into an array in the order the collection gives
			// them; the array is empty when none are installed.
			string[] result = new string[PrinterSettings.InstalledPrinters.Count];
			for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
			{
				result[i] = PrinterSettings.InstalledPrinters[i];
			}
			return result;
		}

		/**
			@brief - Проверить существ¬ет ли принтер в системе
		*/
		public static bool IsPrinterInstalled(string printer)
		{
			// The comparison is exact and case-sensitive, unlike the name match in
			// IsPrinterOnline.
			return NativeMethods.GetInstalledPrinters().Any(r => r == printer);
		}

		/**
			@brief - Проверить подключен ли принтер в системе
		*/
		public static bool IsPrinterOnline(string printer)
		{
			ManagementScope scope = new ManagementScope(@"\\localhost\root\cimv2");
			scope.Connect();
			using (ManagementObjectSearcher mos = new ManagementObjectSearcher("SELECT * from WIN32_Printer"))
			using (ManagementObjectCollection printers = mos.Get())
			{
				foreach (ManagementObject printerState in printers)
				{
					using (printerState)
					{
						// Names are matched case-insensitively by lower-casing both sides; the
						// first matching printer decides the result.
						if (printerState["Name"].ToString().ToLower().Equals(printer.ToLower()))
						{
							/* PrinterState holds the spooler status flags: 0x2 error, 0x80 offline */
							if ((Convert.ToUInt32(printerState["PrinterState"]) & 0x82) != 0)
								return false;
							else
								return true;
						}
					}
				}
			}
			// A name with no WMI printer entry counts as not online.
			return false;
		}

		/**
			@brief - Получить имя принтера по умолчанию и установить принтер из профиля
		*/
		public static bool ValidatePrinter(MessageCenter.ExportProfile profile, out string oldDeafultPrinterName, out string error)
		{
			// The profile's PrinterName property is read here and read again when the default is
			// set.
			string printerNameForSetUp = profile.FormatProperties.GetPropertyValue("PrinterName");

			/* Принтер нет в списке*/
			if(!NativeMethods.IsPrinterInstalled(printerNameForSetUp))
			{
				error = string.Format("Принтер \"{0}\" не найден.", printerNameForSetUp);
				oldDeafultPrinterName = null;
				return false;
			}
			/* Принтера нет в сети*/
			if (!NativeMethods.IsPrinterOnline(printerNameForSetUp))
			{
				error = string.Format("Принтер \"{0}\" Не доступен", printerNameForSetUp);
				oldDeafultPrinterName = null;
				return false;
			}

			// 1024 characters are reserved for the current default name, and size tells the call
			// how large the buffer is.
			StringBuilder dp = new StringBuilder(1024);
			Int32 size = 1024;

			// The old default is read before the new one is set, so the name handed back is the
			// one in force beforehand; on any failure the out name is null and error holds the
			// message.
			if (NativeMethods.GetDefaultPrinter(dp, ref size))
			{
				if (!NativeMethods.SetDefaultPrinter(profile.FormatProperties.GetPropertyValue("PrinterName")))
				{
					Int32 lastErrorID = Marshal.GetLastWin32Error();
					error = string.Format("Не удалось установить принтер. Код ошибки: {0}", lastErrorID);
					oldDeafultPrinterName = null;
					return false;
				}
			}
			else
			{
				Int32 lastErrorID = Marshal.GetLastWin32Error();
				error =string.Format("Не удалось получить имя принтера по умолчанию. Код ошибки: {0}", lastErrorID);
				oldDeafultPrinterName = null;
				return false;
			}
			oldDeafultPrinterName = dp.ToString();
			error = null;
			return true;
		}

		public static bool TrySetDefaultPrinter(string printerName, out string error)
		{
			if (!NativeMethods.SetDefaultPrinter(printerName))
			{
				Int32 lastErrorID = Marshal.GetLastWin32Error();
				error= string.Format("Не удалось установить принтер по умолчанию. Код ошибки: {0}", lastErrorID);
				return false;
			}
			error = null;
			return true;
		}
	}
}
