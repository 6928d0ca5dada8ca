/*
 * Holds the add-in's Outlook state for the whole process. Instance is created by the static
 * initializer, and its constructor routes every Log message into a LogReport and re-raises it as
 * events. Init then binds that object to the Outlook application, a Redemption RDOSession and
 * MAPIUtils. Init must run before anything that reads RDOSession or OlVersion, such as PickFolders
 * or FolderItem's entry-ID constructor, and Done releases the Redemption objects and clears
 * Instance. FolderItem records a picked folder by name and entry ID, and flattens the folder
 * dialog's checked tree into a list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Zaltenor.Toys;
using Interop.XceedZip;
using MessageCenter.Classes;
using MessageCenter.Classes.Windows;
using MessageCenter.Forms;
using MessageCenter.GUI;
using MessageCenter.Utils;
using DevExpress.XtraEditors;
using Microsoft.Office.Interop.Outlook;
using Exception = System.Exception;
using Redemption;

namespace MessageCenter
{
	public sealed class Session
	{
		/// <summary>HKCU sub-key of the add-in's settings, and the value there holding the common profile password hash.</summary>
		public const string CURRENT_SETTINGS_REG_PATH = @"Software\MessageCenter\Settings";
		public const string COMMON_PASSWORD_KEY = "CommonPassword";

		/// <summary>
		/// LogInfo, LogWarning and LogError are raised from RaiseInfo, RaiseWarning and RaiseError,
		/// after the text has been added to LogReport.
		/// </summary>
		public event LogEventHandler LogInfo;

		public event LogEventHandler LogWarning;

		public event ErrorLogEventHandler LogError;


		/// <summary>
		/// Raised by OnProcessLoop. Init subscribes ProgressDialog.ProcessHandler here, and a
		/// handler stops the running loop by setting Cancel on the arguments.
		/// </summary>
		public event ProcessEventHandler ProcessLoop;

		public Session()
		{
			// Subscribes to the static Log events, so every Log message in the process lands in
			// this instance's LogReport and is re-raised through LogInfo, LogWarning and LogError
			// until Done() unhooks them.
			Log.LogErrorEvent+=RaiseError;
			Log.LogWarningEvent+=RaiseWarning;
			Log.LogInformationEvent+=RaiseInfo;

			version = Assembly.GetExecutingAssembly().GetName().Version;
			string appDataPath = Path.Combine(
				Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
				Resources.StringTable.StringAt161());

			// The log report is created here and is set to null by Done().
			this.logReport = new LogReport(10000, appDataPath);
		}

		public System.Version Version { get { return GetType().Assembly.GetName().Version; } }
		public Redemption.MAPIUtils MapiUtils { get { return this.mapiUtils; } }



		/// <summary>
		/// Order matters here. MapiUtils must exist before its version is logged, and InitSession
		/// builds the RDOSession that DetectOlVersion reads at the end. If SmartFormats activation
		/// fails, ErrorException is thrown before DetectOlVersion, so OlVersion keeps its previous
		/// value.
		/// </summary>
		public void Init(object OutlookApp)
		{
			using (Log log = new Log(Resources.StringTable.StringAt162()))
			{
				// A null argument casts to a null App; the session is still built and a warning is
				// logged below.
				App = (_Application)OutlookApp;

				LogReport.AddInfo(Resources.StringTable.StringAt163() + Version.ToString());
				LogReport.FillSystemInfo();

				if (!IsRedemptionRegistered())
				{
					log.Warning(Resources.StringTable.StringAt164());
				}

				ProcessLoop += ProgressDialog.ProcessHandler;

				// MapiUtils is created before AddLibraryInfoToLog, which logs its Version; a null
				// result is warned about below.
				this.mapiUtils = RedemptionLoader.new_MAPIUtils();

				AddLibraryInfoToLog();

				if (this.mapiUtils == null)
				{
					log.Warning(Resources.StringTable.StringAt165());
				}

				// Always init session, because we might have process, attached
				// to other user profile, in context of which, we could be unable
				// to load instance of MAPI session
				InitSession(OutlookApp);
				if(OutlookApp==null)
				{
					log.Warning(Resources.StringTable.StringAt166());
				}

				if (!Zaltenor.SmartFormats.Factory.Activate(Resources.StringTable.StringAt167()))
				{
					throw new ErrorException(Resources.StringTable.StringAt168());
				}

				DetectOlVersion();
			}
		}

		/// <summary>
		/// Logs off the RDOSession and cleans up MapiUtils when they exist. redSession itself is
		/// not cleared, so RDOSession still returns the logged-off object.
		/// </summary>
		public void Done()
		{
			if (this.redSession != null)
			{
				this.redSession.Logoff();
			}

			if (this.mapiUtils != null)
			{
				this.mapiUtils.Cleanup();
			}

			// Done() also clears the static instance, so Session.Instance returns null from then
			// on; the static initializer does not run again. The static Log events are unhooked,
			// so no later Log message reaches this instance's cleared log report.
			Log.LogErrorEvent -= RaiseError;
			Log.LogWarningEvent -= RaiseWarning;
			Log.LogInformationEvent -= RaiseInfo;
			logReport = null;
			mapiUtils = null;
			instance = null;
		}

		private bool IsRedemptionRegistered()
		{
			return true;
		}

		/// <summary>
		/// A null MapiUtils gives an empty version text, since ?. yields null and string
		/// concatenation treats null as empty.
		/// </summary>
		public void AddLibraryInfoToLog()
		{
			LogReport.AddInfo(Resources.StringTable.StringAt169() + this.mapiUtils?.Version);

			LogReport.AddInfo(Resources.StringTable.StringAt170() +
							  typeof(XceedCompressionClass).Assembly.GetName().
								  Version.ToString());
		}

		public LogReport LogReport
		{
			get { return logReport; }
		}

		public OlVersion OlVersion
		{
			get { return this.olVersion; }
		}

		public RDOSession RDOSession
		{
			get { return this.redSession; }
		}

		/// <summary>
		/// Returns the folders checked in the dialog. It returns null when the user does not press
		/// OK and also when anything inside throws, including a null Instance or RDOSession, so
		/// both outcomes look the same to the caller.
		/// </summary>
		public List<FolderItem> PickFolders(List<FolderItem> selectedFolders, IntPtr handle = default(IntPtr))
		{
			try
			{
				using (Log log = new Log(Resources.StringTable.StringAt171()))
				{
					List<DirectorySelectionModel> directories =
						new List<DirectorySelectionModel>();

					// Stores is indexed from 1 to Count. The loop goes through the static
					// Instance, not this object.
					for (int i = 1; i <= Instance.RDOSession.Stores.Count; i ++)
					{
						StoreModel store = new StoreModel(Instance.RDOSession.Stores[i]);
						directories.Add(store);
					}

					log.Info(string.Format(Resources.StringTable.StringAt172(), directories.Count));

					OutlookDirectorySelectionDialog dialog =
						new OutlookDirectorySelectionDialog(selectedFolders, directories);

					WindowWrapper oWindow = null;
					// A zero handle parents the dialog to the Outlook main window; any other
					// handle is wrapped as the owner.
					if (handle == IntPtr.Zero)
						oWindow = WindowWrapper.GetOutlookMainWindowHandle();
					else
						oWindow = WindowWrapper.GetCustomWindowHandle(handle);

					// The using disposes the dialog on every path, including the early return of
					// the result list.
					using (dialog)
					if (dialog.ShowDialog(oWindow) == DialogResult.OK)
					{
						List<FolderItem> finalList = new List<FolderItem>();
						FolderItem.FromDirectorySelectionModelList(dialog.Stores, ref finalList);
						return finalList;
					}

					return null;
				}
			}
			catch {	return null; }
		}

		/// <summary>
		/// Shows a success or an error box, depending on whether LogReport.SendByEmail reports
		/// success.
		/// </summary>
		public void SendLog(string attachmentLogFile)
		{
			if (LogReport.SendByEmail(Resources.StringTable.StringAt173(),
										  Resources.StringTable.StringAt174(),
										  attachmentLogFile))
			{
				XtraMessageBox.Show(Resources.StringTable.StringAt175(),
						Resources.StringTable.StringAt176(),
						MessageBoxButtons.OK,
						MessageBoxIcon.Information);
			}
			else
			{
				XtraMessageBox.Show(Resources.StringTable.StringAt177(),
						Resources.StringTable.StringAt178(),
						MessageBoxButtons.OK,
						MessageBoxIcon.Error);
			}
		}

		public string[] OLFolders()
		{
			RDOFolder inbox = this.RDOSession.GetDefaultFolder(rdoDefaultFolders.olFolderInbox);
			List<string> folders = new List<string>();

			return folders.ToArray();
		}
		private bool isCreateNewMAPISession = false;
		public bool IsCreateNewMAPISession
		{
			get
			{
				return this.isCreateNewMAPISession;
			}
		}

		/// <summary>
		/// Returns the object made by the static initializer until Done sets it to null.
		/// </summary>
		public static Session Instance
		{
			get { return instance; }
		}

		public _Application App
		{
			get { return app; }
			set { app = value; }
		}

		#region Private

		#region Fields

		private readonly System.Version version;
		private MAPIUtils mapiUtils;
		private RDOSession redSession;

		/// <summary>
		/// Created when the type is first used, which also subscribes it to the Log events through
		/// the constructor.
		/// </summary>
		private static Session instance = new Session();

		private LogReport logReport;

		private OlVersion olVersion;
		private _Application app;

		#endregion

		#region Methods

		#region DetectOlVersion

		/// <summary>
		/// Takes the major version as the text before the first dot of OutlookVersion: for "16.0.0"
		/// the index is 2, the major is 16 and the result is OL2013. Major 13, majors below 9 and
		/// other unmatched values leave olVersion unchanged. A missing dot (Substring with -1
		/// throws), a non-numeric prefix or a null session all fall into the catch and set OL2007.
		/// </summary>
		private void DetectOlVersion()
		{
			using (Log log = new Log(Resources.StringTable.StringAt179()))
			{
				try
				{
					string versionString = this.redSession.OutlookVersion;
					int index = versionString.IndexOf('.');
					int majorVersion = int.Parse(versionString.Substring(0, index));

					if (9 == majorVersion)
					{
						this.olVersion = OlVersion.OL2000;
					}
					else if (10 == majorVersion)
					{
						this.olVersion = OlVersion.OL2002;
					}
					else if (11 == majorVersion)
					{
						this.olVersion = OlVersion.OL2003;
					}
					else if (majorVersion == 12)
					{
						this.olVersion = OlVersion.OL2007;
					}
					else if (majorVersion == 14)
					{
						this.olVersion = OlVersion.OL2010;
					}
					else if (majorVersion >= 15)
					{
						this.olVersion = OlVersion.OL2013;
					}
				}
				catch (Exception e)
				{
					log.Warning(Resources.StringTable.StringAt180(), e);
					this.olVersion = OlVersion.OL2007;
				}
			}
		}

		#endregion

		#region Log

		/// <summary>
		/// The text is recorded in LogReport whether or not anyone handles LogInfo; RaiseWarning
		/// follows the same pattern.
		/// </summary>
		internal void RaiseInfo(string text)
		{
			this.LogReport.AddInfoLevel(text);

			if (null != this.LogInfo)
			{
				this.LogInfo(this, new LogEventArgs(text));
			}
		}

		internal void RaiseWarning(string text)
		{
			this.LogReport.AddWarningLevel(text);

			if (null != this.LogWarning)
			{
				this.LogWarning(this, new LogEventArgs(text));
			}
		}

		/// <summary>
		/// Pass starts true, so with no LogError handler the crash dialog is always shown; a
		/// handler suppresses it by setting Pass to false. When the user chooses to send, the
		/// current log file is mailed, and the result of SendByEmail is not shown.
		/// </summary>
		internal void RaiseError(string text)
		{
			bool pass = true;

			this.LogReport.AddErrorLevel(text);

			if (null != this.LogError)
			{
				ErrorLogEventArgs args = new ErrorLogEventArgs(text, null);

				// Pass is read back from the arguments the LogError handlers got.
				LogError(this, args);
				pass = args.Pass;
			}

			if (pass)
			{
				bool sendReport;

				CrashLogDialog.Show(this.LogReport.ToString(), this.IsCreateNewMAPISession, out sendReport);

				if (sendReport)
				{
					string attach = MessageExport.Logger.GetCurrentLogFilePath();

					LogReport.SendByEmail(Resources.StringTable.StringAt181(),
											  Resources.StringTable.StringAt182(),
											  attach);
				}
			}
		}

		/// <summary>
		/// Orders by Name with string.CompareTo. A null Name on item1 throws and is caught, so the
		/// pair counts as equal; a null Name on item2 makes item1 compare as greater.
		/// </summary>
		private int CompareFolder(FolderItem item1, FolderItem item2)
		{
			try
			{
				return item1.Name.CompareTo(item2.Name);
			}
			catch
			{
				return 0;
			}
		}

		/// <summary>
		/// Returns false only when a handler sets Cancel. With no handlers, or when a handler
		/// throws (the exception is swallowed), it returns true and the caller's loop goes on. Note
		/// that the arguments take count before current, the reverse of this method's parameters.
		/// </summary>
		public bool OnProcessLoop(int current, int count, string task_desc, string step_desc)
		{
			bool res = true;

			if (this.ProcessLoop != null)
			{
				try
				{
					ProcessLoopEventArgs e = new ProcessLoopEventArgs(count, current, task_desc, step_desc);

					this.ProcessLoop(this, e);
					return !e.Cancel;
				}
				catch{}
			}

			return res;
		}

		#endregion


		/// <summary>
		/// Assigns a fresh RDOSession on each call. A non-null argument must be an Outlook
		/// Application, or the cast throws InvalidCastException out of Init.
		/// </summary>
		private void InitSession(object outlookObject)
		{
			using (Log log = new Log(Resources.StringTable.StringAt183()))
			{
				this.redSession = RedemptionLoader.new_RDOSession();

				// MAPIOBJECT is taken over only from a client and into a session there is; a
				// missing one is logged below.
				if (this.redSession != null && outlookObject != null)
					this.redSession.MAPIOBJECT = ((Microsoft.Office.Interop.Outlook.Application)outlookObject).Session.MAPIOBJECT;

				if (this.redSession == null)
				{
					log.Warning(Resources.StringTable.StringAt184());
				}
				else if (this.redSession.MAPIOBJECT == null)
				{
					log.Warning(Resources.StringTable.StringAt185());
				}
			}
		}

		#endregion

		#endregion
	}

	/// <summary>
	/// Holds a folder's display name, entry ID and whether its subfolders are included; PickFolders
	/// returns lists of these.
	/// </summary>
	[Serializable]
	public sealed class FolderItem
	{
		#region Fields

		private string name;
		private string eid;
		private bool withsubfolders;

		#endregion

		#region Constructors

		public FolderItem()
		{
		}

		/// <summary>
		/// Resolves the display name through Session.Instance.RDOSession, so it needs Init to have
		/// run and Done not yet to have run.
		/// </summary>
		public FolderItem(string eid)
		{
			this.eid = eid;
			RDOFolder curfold = Session.Instance.RDOSession.GetFolderFromID(eid);
			name = curfold.Name;
		}

		public FolderItem(string name, string eid)
		{
			this.name = name;
			this.eid = eid;
		}

		public FolderItem(string name, string eid, bool withSubfolders)
		{
			this.name = name;
			this.eid = eid;
			this.WithSubfolders = withSubfolders;
		}

		#endregion

		#region Methods

		#region Public

		/// <summary>
		/// Returns Name, which is null after the parameterless constructor.
		/// </summary>
		public override string ToString()
		{
			return name;
		}

		#endregion
		#endregion

		#region Properties

		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		public string EID
		{
			get { return eid; }
			set { eid = value; }
		}

		public bool WithSubfolders
		{
			get { return withsubfolders; }
			set { withsubfolders = value; }
		}

		#region Methods

		#region Static

		/// <summary>
		/// Walks the dialog's tree depth first. A checked node with all children checked becomes
		/// one item with WithSubfolders true, and its subtree is not visited. A checked node with
		/// some unchecked children becomes an item with false, and its children are walked. An
		/// unchecked node adds nothing, but its children are still walked. For example, a checked
		/// store whose one child is unchecked but whose grandchild is checked yields the store with
		/// false, then an item for the grandchild.
		/// </summary>
		public static void FromDirectorySelectionModelList(List<DirectorySelectionModel> lst, ref List<FolderItem> finalList)
		{
			foreach (DirectorySelectionModel dir in lst)
			{
				if (dir.Checked && dir.AllChildrenChecked)
				{
					finalList.Add(new FolderItem(dir.Name, dir.Id, true));
				}
				else
				{
					if ((dir.Checked) && (!dir.AllChildrenChecked))
					{
						finalList.Add(new FolderItem(dir.Name, dir.Id, false));
					}

					FromDirectorySelectionModelList(dir.Children, ref finalList);
				}
			}
		}

		#endregion

		#endregion

		#endregion
	}
}
