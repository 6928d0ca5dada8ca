/*
 * Shows one shared progress window for background mail processing and turns it into an error list
 * with retry and export actions once failures are reported. All state is static: _self holds the
 * single live dialog, which session_ProcessLoop and AddError create on demand, and hide either
 * switches it to error-review mode or closes it and resets the flags. A first Stop click only sets
 * _stop, which the next loop tick copies into e.Cancel. Retry and export clicks collect the mail
 * of every error row, call hide, then raise RetryClick or ProcessAndRetryClick with that array.
 * Single-row actions from the context menu clear _canRetry so that the loop's completion step does
 * not close the window in the middle of a retry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Redemption;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using Application = System.Windows.Forms.Application;

using Zaltenor.Forms;
using Zaltenor.Toys;
using MessageCenter.Utils;

namespace MessageCenter.GUI
{
    /// <summary>
    /// Represents dialog for displaying progress information.
    /// </summary>
    public class ProgressDialog : DevExpress.XtraEditors.XtraForm
    {
        #region Private Members

        /// <summary>
        /// The one dialog shared by all static members, and also their lock object; null when none
        /// exists. session_ProcessLoop and AddError create it, and hide sets it back to null when
        /// it closes the window.
        /// </summary>
        public static volatile ProgressDialog _self = null;

        /// <summary>
        /// Set by the first Stop click. session_ProcessLoop reports it as e.Cancel on every tick,
        /// and it is cleared when hide closes the dialog.
        /// </summary>
        private static volatile bool _stop = false;

        /// <summary>
        /// True except while a single-row retry runs. While it is false, reaching e.Current ==
        /// e.Count does not call hide, and hide only hides the window instead of closing it.
        /// </summary>
        private static volatile bool _canRetry = true;

        /// <summary>
        /// Set at the start of hide. While it is set, a Stop/Close click calls hide again instead
        /// of only setting _stop, and that second call closes the window.
        /// </summary>
        private static volatile bool _closing = false;

        /// <summary>
        /// Set by the first AddError call. It decides whether hide switches the dialog to
        /// error-review mode or closes it.
        /// </summary>
        private static volatile bool _hasErrors = false;

        /// <summary>
        /// Last format picked from either export menu, exposed through ExportFormat. It is static,
        /// so the choice carries over to later dialogs and stays CSV until something is picked.
        /// </summary>
        private static ExportFormat _exportFormat = ExportFormat.CSV;

        /// <summary>
        /// Height of a progress-only dialog; AddError uses 300 instead so the error grid has room.
        /// </summary>
        private const int _height = 150;
        /// <summary>
        /// hide compares the button text against _closeCaption to tell whether the dialog is
        /// already in error-review mode, so these captions drive closing as well as display.
        /// </summary>
        private const string _stopCaption = "Stop";
        private const string _closeCaption = "Close";

        /// <summary>
        /// Array delegate.
        /// </summary>
        /// <param name="mail">List of messages.</param>
        /// <returns>True - if success; otherwise false.</returns>
        public delegate bool AcceptMailArray(RDOMail[] mail);

        /// <summary>
        /// Occurs on retry click.
        /// </summary>
        public static event AcceptMailArray RetryClick;

        /// <summary>
        /// Occurs on process and download click.
        /// </summary>
        public static event AcceptMailArray ProcessAndRetryClick;

        /// <summary>
        /// Gets value indicating whether export form has errors or not.
        /// </summary>
        public static bool HasErrors
        {
            get
            {
                return _hasErrors;
            }
        }

        /// <summary>
        /// Gets count of errors
        /// </summary>
        public static int ErrorsCount
        {
            get
            {
                if (_self != null)
                {
                    // The count is the number of rows in the grid's binding source; 0 is returned
                    // when no dialog exists.
                    lock (_self)
                    {
                        return _self == null ? 0 : _self._bindingSource.List.Count;
                    }
                }

                return 0;
            }
        }

        #endregion

        /// <summary>
        /// Both export menus are built from the same description list of ExportFormat, so each
        /// caption can be mapped back to its enum value by selectExportFormat. Bar item Ids are
        /// numbered 0 upward in list order.
        /// </summary>
        public ProgressDialog()
        {
            InitializeComponent();

            _retryButton.Hide();
            _exportButton.Hide();

            int i = 0;
            foreach (var item in EnumHelper.ToDescriptionList(typeof(ExportFormat)).ToArray())
            {
                // progress bar button
                BarItem barButtonItem = new BarButtonItem();
                barButtonItem.Caption = item;
                barButtonItem.Id = i++;
                barButtonItem.ItemClick += new ItemClickEventHandler(button_ItemClick);
                ((PopupMenu)this._exportButton.DropDownControl).LinksPersistInfo.Add(new LinkPersistInfo(barButtonItem));

                // context menu item
                ToolStripItem contextMenuItem = new ToolStripButton();
                contextMenuItem.Text = item;
                contextMenuItem.Click += new EventHandler(contextmenu_Item_Click);

                _toolStripMenuItem3.DropDownItems.Add(contextMenuItem);
            }
        }

        /// <summary>
        /// The clicked item's text picks the export format. Only the selected row is processed;
        /// nothing happens when the grid has no current row.
        /// </summary>
        private void contextmenu_Item_Click(object sender, EventArgs e)
        {
            selectExportFormat(((ToolStripItem)sender).Text);


            ErrorDetails ed = (ErrorDetails)_bindingSource.Current;
            if (ed != null)
            {
                // Only the current row is retried, and it leaves the grid only when the handler
                // returns true. As in retryCurrentMail_Click, _canRetry is off
                // so that the retry's final step does not close this dialog.
                _canRetry = false;
                if (ProcessAndRetryClick(new RDOMail[] { ed.Mail }))
                {
                    _bindingSource.Remove(ed);
                }
                _canRetry = true;
            }
        }

        /// <summary>
        /// Exports format.
        /// </summary>
        public static ExportFormat ExportFormat
        {
            get
            {
                return _exportFormat;
            }
        }

        /// <summary>
        /// Turns a menu caption back into its ExportFormat value by matching the enum's
        /// descriptions. This works only because every caption came from that same description list
        /// in the constructor.
        /// </summary>
        private static void selectExportFormat(string text)
        {
            var exportFormat = (ExportFormat)EnumHelper.ParseDescription(typeof(ExportFormat), text);

            if (_exportFormat != exportFormat)
            {
                _exportFormat = exportFormat;
            }
        }

        /// <summary>
        /// Handler for an item of the export drop-down: it stores the chosen format, then hands
        /// every error row's mail to ProcessAndRetryClick.
        /// </summary>
        private void button_ItemClick(object sender, ItemClickEventArgs e)
        {
            selectExportFormat(e.Item.Caption);

            // The handler and the row list are read before hide, because hide clears the events
            // and nulls _self, and GetAllErrorMails reads through _self.
            var retryEvent = ProcessAndRetryClick;
            var mails = this.GetAllErrorMails();
            hide();

            retryEvent(mails);
        }

        /// <summary>
        /// Works in two stages when errors exist. For example, with two errors and the caption
        /// still "Stop", the first call shows the retry and export buttons, sets the caption to
        /// "Close" and returns with the dialog open. A later Close click reaches hide again; the
        /// caption now matches, so the else branch closes the dialog and resets every flag. Without
        /// errors, one call closes it.
        /// </summary>
        private static void hide()
        {
            if (_self != null)
            {
                lock (_self)
                {
                    // Set before the branch, so that even in the review-mode path the next button
                    // click takes the closing route.
                    _closing = true;

                    if (_hasErrors && 
                        _self._stopButton.Text != _closeCaption)
                    {
                        _self._bottomPanel.Show();
                        _self._exportButton.Show();
                        _self._retryButton.Show();

                        _self._bottomPanel.Enabled = true;
                        _self._exportButton.Enabled = true;
                        _self._retryButton.Enabled = true;

                        _self._stopButton.Text = _closeCaption;
                        return;
                    }
                    else
                    {
                        // The dialog is closed, which releases it. During a single-row retry its
                        // own handler still uses it afterwards, so there it is only hidden.
                        if (_canRetry)
                        {
                            _self.Close();
                        }
                        else
                        {
                            _self.Hide();
                        }
                        // Removing each event from itself removes its whole invocation list, so
                        // both events end up null. Handlers attached for this run are therefore
                        // not carried over to the next dialog.
                        RetryClick -= RetryClick;
                        ProcessAndRetryClick -= ProcessAndRetryClick;
                        // Dropping the reference makes the next session_ProcessLoop or AddError
                        // call build a fresh dialog.
                        _self = null;
                        _stop = false;
                        _hasErrors = false;
                        _closing = false;
                    }
                }
            }
        }

        /// <summary>
        /// Registeres process event.
        /// </summary>
        public static void Register()
        {
            // Each call adds one more subscription to the session's loop event, so calling it
            // twice doubles the updates.
            Session.Instance.ProcessLoop += new ProcessEventHandler(session_ProcessLoop);
        }

        /// <summary>
        /// Terminates process.
        /// </summary>
        public static void Terminate()
        {
            // Goes through hide, so with errors present the first call switches to error-review
            // mode instead of closing.
            hide();
        }

        /// <summary>
        /// Adds error.
        /// </summary>
        /// <param name="errorDetails">Error details.</param>
        public static void AddError(ErrorDetails errorDetails)
        {
            // Creates the dialog if needed. On the first error it enlarges the window, shows the
            // grid and buttons, and makes the form resizable. Every error is appended as a grid
            // row and also written to the trace log.
            if (_self == null)
            {
                _self = new ProgressDialog();
                _self.Height = 300;
            }

            lock (_self)
            {
                if (!_hasErrors)
                {
                    _hasErrors = true;
                    _self._dataFormPanel.Show();
                    _self._exportButton.Show();
                    _self._retryButton.Show();
                    _self.Height = 300;
                    _self.FormBorderStyle = FormBorderStyle.Sizable;
                    // Putting the caption back to "Stop" makes the next hide call take the
                    // review-mode branch rather than closing.
                    _self._stopButton.Text = _stopCaption;

                    _self.MaximizeBox = true;
                    _self.MinimizeBox = true;
                }

                // Rows keep the order they were added in; no check is made for an ErrorDetails
                // that is already listed.
                _self._bindingSource.Add(errorDetails);
                _self._dataGridView.Refresh();
            }

            // Writes the same marker lines around the exception that
            // manualErrorSend_ToSupport_ToClick writes.
            Tracer.TraceLine("News:");
            Tracer.TraceException(errorDetails.Exception, false, ErrorLevel.Error);
            Tracer.TraceLine("-----------------------------");
        }

        /// <summary>
        /// Gets process handler.
        /// </summary>
        public static ProcessEventHandler ProcessHandler
        {
            get
            {
                // A new delegate is returned on each read, but delegates over the same static
                // method compare equal, so the result can also be used to unsubscribe.
                return new ProcessEventHandler(session_ProcessLoop);
            }
        }

        /// <summary>
        /// Gets self instance of dialog.
        /// </summary>
        public static ProgressDialog Instance
        {
            get
            {
                return _self;
            }
        }

        /// <summary>
        /// Runs process.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Arguments.</param>
        private static void session_ProcessLoop(object sender, ProcessLoopEventArgs e)
        {
            // Called once per processing step. e.Count becomes the bar's Maximum and e.Current its
            // Position; for example, Count 40 and Current 40 with _canRetry set reaches hide,
            // which closes the dialog or switches it to review mode. Application.DoEvents lets a
            // Stop click be handled between steps.
            if (_self == null)
            {
                _self = new ProgressDialog();
                _self.Height = _height;
            }
            lock (_self)
            {
                try
                {
                    if (!_self.Visible)
                    {
                        _self.Show();
                    }

                    _self._progressBar.Properties.Maximum = e.Count;
                    _self._progressBar.Position = e.Current;
                    _self._stepDescLabel.Text = e.StepDesc;
                    _self._taskDescLabel.Text = e.TaskDesc;
                    // Only a request is passed back; the caller decides what cancelling means.
                    e.Cancel = _stop;

                    if ((_canRetry) && (e.Current == e.Count))
                    {
                        hide();
                    }

                    Application.DoEvents();
                }
                catch (ObjectDisposedException)
                {
                    // The window was disposed under the loop, so the reference is dropped and the
                    // same arguments are applied again, which builds a new dialog.
                    _self = null;
                    session_ProcessLoop(sender, e);
                }
            }
        }

        /// <summary>
        /// Окна прогресса, покнопкой лрервать
        /// </summary>
        private void _fromStopToClose(object sender, EventArgs e)
        {
            // The first click only asks the loop to cancel and leaves the dialog open. After that
            // click, or once hide has started closing, a click calls hide.
            if (_stop || _closing)
            {
                hide();
            }
            else
            {
                _stop = true;
            }
        }

        /// <summary>
        /// Retry click.
        /// </summary>
        private void _retryClick(object sender, EventArgs e)
        {
            // Works like button_ItemClick but raises RetryClick; the event and the rows are
            // captured before hide clears them both.
            if (_self != null)
            {
                lock (_self)
                {
                    var retryEvent = RetryClick;
                    var mails = this.GetAllErrorMails();
                    hide();

                    retryEvent(mails);
                }
            }
        }

        /// <summary>
        /// Gets the mail of every error row.
        /// </summary>
        /// <returns></returns>
        private RDOMail[] GetAllErrorMails()
        {
            // Returns the Mail of each row in list order, or an empty array when no dialog exists.
            var mails = new List<RDOMail>();

            if (_self != null)
            {
                lock (_self)
                {
                    foreach (ErrorDetails item in _self._bindingSource.List)
                    {
                        mails.Add(item.Mail);
                    }
                }
            }

            return mails.ToArray();
        }

        /// <summary>
        /// Экспорт
        /// </summary>
        private void _exportButton_Click(object sender, EventArgs e)
        {
            // Only opens the format list; the work happens in button_ItemClick when an item is
            // chosen.
            this._exportButton.ActAsDropDown = true;
            this._exportButton.ShowDropDown();
        }

        /// <summary>
        /// Получить текущую ошибку
        /// </summary>
        /// <returns></returns>
        private ErrorDetails GetCurrentError()
        {
            // Returns null when the grid has no current row, for example when it is empty.
            return ((ErrorDetails)_bindingSource.Current);
        }

        /// <summary>
        /// Повторная обработка текущего письма
        /// </summary>
        private void retryCurrentMail_Click(object sender, EventArgs e)
        {
            // Passes only the selected row's mail to RetryClick, and removes the row only when the
            // handler returns true. The null check short-circuits, so the event is not raised
            // without a selection.
            ErrorDetails ed = this.GetCurrentError();
            _canRetry = false;

            if (ed != null && RetryClick(new RDOMail[] { ed.Mail }))
            {
                _bindingSource.Remove(ed);
                Application.DoEvents();
            }

            _canRetry = true;
        }

        private void ProgressDialog_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Ручная отправка в Support письма об ошибке
        /// </summary>
        private void manualErrorSend_ToSupport_ToClick(object sender, EventArgs e)
        {
            // Traces the selected exception, then sends Tracer.Log through SimpleMapi using the
            // subject and recipients from Context. Does nothing when no row is selected.
            ErrorDetails ed = this.GetCurrentError();
            if (ed == null)
            {
                return;
            }

            Tracer.TraceLine("News:");
            Tracer.TraceException(ed.Exception, false, ErrorLevel.Error);
            Tracer.TraceLine("-----------------------------");

            // отправка письма об ошибке
            SimpleMapi.Send(Tracer.Log, Context.ErrorReportSubject, Context.ErrorSupportEmails);
        }

        /// <summary>
        /// Ручное отображение фатальной ошибки
        /// </summary>
        private void ShowError(object sender, EventArgs e)
        {
            // Shows the selected exception's message and stack trace in a modal form. If that form
            // closes with OK and NeedToSend set, the send-to-support handler is reused.
            var ed = GetCurrentError();
            if (ed == null)
            {
                return;
            }
            var ex = ed.Exception;

            // показываем окно с фатальной ошибкой
            var formCrit = new CriticalErrorForm(Context.MainForm, ex.Message, ex.StackTrace);
            formCrit.Text = "Manual error check";
            formCrit.ShowDialog();

            // отправляем сообкщение о ошибке в Support
            if (formCrit.DialogResult == DialogResult.OK &&
                formCrit.NeedToSend == true)
            {
                manualErrorSend_ToSupport_ToClick(sender, e);
            }
        }

        /// <summary>
        /// Освобождение панели
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container before the base form cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Инициализарует компоненты
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgressDialog));
            this._stopButton = new DevExpress.XtraEditors.SimpleButton();
            this._progressBar = new DevExpress.XtraEditors.ProgressBarControl();
            this._stepDescLabel = new DevExpress.XtraEditors.LabelControl();
            this._taskDescLabel = new DevExpress.XtraEditors.LabelControl();
            this.leftSpase = new System.Windows.Forms.Panel();
            this.rightSpase = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this._bottomPanel = new System.Windows.Forms.Panel();
            this._containerPanel = new System.Windows.Forms.Panel();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this._exportButton = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.Bar2 = new DevExpress.XtraBars.Bar();
            this.Bar3 = new DevExpress.XtraBars.Bar();
            this.Bar1 = new DevExpress.XtraBars.Bar();
            this.panel5 = new System.Windows.Forms.Panel();
            this._retryButton = new DevExpress.XtraEditors.SimpleButton();
            this._dataFormPanel = new System.Windows.Forms.Panel();
            this._dataGridView = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MarkAsSpamSurelyToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this._toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.manualErrorSend_ToSupport_To = new System.Windows.Forms.ToolStripMenuItem();
            this.ShowErrorMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this._dataGridViewInner = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.typeDataGridViewTextBoxColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dataTimeDataGridViewTextBoxColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.messageDataGridViewTextBoxColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel7 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this._progressBar.Properties)).BeginInit();
            this.panel6.SuspendLayout();
            this._bottomPanel.SuspendLayout();
            this._containerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this._dataFormPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._dataGridView)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dataGridViewInner)).BeginInit();
            this.SuspendLayout();
            //
            // _cancelButton
            //
            this._stopButton.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this._stopButton.Dock = System.Windows.Forms.DockStyle.Right;
            this._stopButton.Location = new System.Drawing.Point(243, 0);
            this._stopButton.Name = "_cancelButton";
            this._stopButton.Size = new System.Drawing.Size(96, 23);
            this._stopButton.TabIndex = 3;
            this._stopButton.Text = _stopCaption;
            this._stopButton.Click += new System.EventHandler(this._fromStopToClose);
            //
            // _progressBar
            //
            this._progressBar.Dock = System.Windows.Forms.DockStyle.Top;
            this._progressBar.Location = new System.Drawing.Point(12, 50);
            this._progressBar.Name = "_progressBar";
            this._progressBar.Size = new System.Drawing.Size(339, 18);
            this._progressBar.TabIndex = 4;
            //
            // _stepDescLabel
            //
            this._stepDescLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this._stepDescLabel.Dock = DockStyle.Top;
            this._stepDescLabel.Location = new Point(12, 37);
            this._stepDescLabel.Name = "_stepDescLabel";
            this._stepDescLabel.Size = new Size(339, 13);
            this._stepDescLabel.TabIndex = 8;
            //
            // _taskDescLabel
            //
            this._taskDescLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this._taskDescLabel.Dock = DockStyle.Top;
            this._taskDescLabel.Location = new Point(12, 12);
            this._taskDescLabel.Name = "_taskDescLabel";
            this._taskDescLabel.Size = new Size(339, 13);
            this._taskDescLabel.TabIndex = 7;
            //
            // leftSpase
            //
            this.leftSpase.Dock = DockStyle.Left;
            this.leftSpase.Location = new Point(0, 0);
            this.leftSpase.Name = "leftSpase";
            this.leftSpase.Size = new Size(12, 112);
            this.leftSpase.TabIndex = 9;
            //
            // rightSpase
            //
            this.rightSpase.Dock = DockStyle.Right;
            this.rightSpase.Location = new Point(351, 0);
            this.rightSpase.Name = "rightSpase";
            this.rightSpase.Size = new Size(12, 112);
            this.rightSpase.TabIndex = 10;
            //
            // topTopSpase
            //
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(12, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(339, 12);
            this.panel1.TabIndex = 11;
            //
            // topStepSpase
            //
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(12, 25);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(339, 12);
            this.panel2.TabIndex = 12;
            //
            // progressTopSpase
            //
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(12, 68);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(339, 12);
            this.panel3.TabIndex = 13;
            //
            // bottomSpase
            //
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(12, 100);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(339, 12);
            this.panel4.TabIndex = 14;
            //
            // bottomPanel
            //
            this.panel6.Controls.Add(this._bottomPanel);
            this.panel6.Controls.Add(this._stopButton);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(12, 77);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(339, 23);
            this.panel6.TabIndex = 15;
            //
            // _bottomPanel
            //
            this._bottomPanel.Controls.Add(this._containerPanel);
            this._bottomPanel.Controls.Add(this._exportButton);
            this._bottomPanel.Controls.Add(this.panel5);
            this._bottomPanel.Controls.Add(this._retryButton);
            this._bottomPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._bottomPanel.Enabled = false;
            this._bottomPanel.Location = new System.Drawing.Point(0, 0);
            this._bottomPanel.Name = "_containerPanel";
            this._bottomPanel.Size = new System.Drawing.Size(243, 23);
            this._bottomPanel.TabIndex = 4;
            this._bottomPanel.Visible = false;
            //
            // _containerPanel
            //
            this._containerPanel.Controls.Add(this.barDockControl1);
            this._containerPanel.Controls.Add(this.barDockControl2);
            this._containerPanel.Controls.Add(this.barDockControl3);
            this._containerPanel.Controls.Add(this.barDockControl4);
            this._containerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._containerPanel.Location = new System.Drawing.Point(226, 0);
            this._containerPanel.Name = "_containerPanel";
            this._containerPanel.Size = new System.Drawing.Size(17, 23);
            this._containerPanel.TabIndex = 4;
            this._containerPanel.Visible = false;
            //
            // barDockControl1
            //
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl1.Location = new System.Drawing.Point(0, 49);
            this.barDockControl1.Size = new System.Drawing.Size(0, 0);
            //
            // barDockControl2
            //
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl2.Location = new System.Drawing.Point(17, 49);
            this.barDockControl2.Size = new System.Drawing.Size(0, 0);
            //
            // barDockControl3
            //
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl3.Location = new System.Drawing.Point(0, -1);
            this.barDockControl3.Size = new System.Drawing.Size(17, 24);
            //
            // barDockControl4
            //
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl4.Location = new System.Drawing.Point(0, 0);
            this.barDockControl4.Size = new System.Drawing.Size(17, 49);
            //
            // _exportButton
            //
            this._exportButton.Dock = DockStyle.Left;
            this._exportButton.DropDownControl = this.popupMenu1;
            this._exportButton.Location = new Point(87, 0);
            this._exportButton.Name = "_exportButton";
            this._exportButton.Size = new Size(139, 23);
            this._exportButton.TabIndex = 3;
            this._exportButton.Text = "Export & Retry";
            this._exportButton.Click += new EventHandler(_exportButton_Click);
            //
            // popupMenu1
            //
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            //
            // barManager1
            //
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.Bar2,
            this.Bar3,
            this.Bar1});
            this.barManager1.DockControls.Add(this.barDockControl4);
            this.barManager1.DockControls.Add(this.barDockControl3);
            this.barManager1.DockControls.Add(this.barDockControl1);
            this.barManager1.DockControls.Add(this.barDockControl2);
            this.barManager1.Form = this._containerPanel;
            this.barManager1.MaxItemId = 0;
            //
            // Bar2
            //
            this.Bar2.BarName = "Main menu";
            this.Bar2.DockCol = 0;
            this.Bar2.DockRow = 1;
            this.Bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.Bar2.Text = "Main menu";
            //
            // Bar3
            //
            this.Bar3.BarName = "Tools";
            this.Bar3.DockCol = 0;
            this.Bar3.DockRow = 0;
            this.Bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.Bar3.OptionsBar.MultiLine = true;
            this.Bar3.OptionsBar.UseWholeRow = true;
            this.Bar3.Text = "Tools";
            //
            // Bar1
            //
            this.Bar1.BarName = "Status bar";
            this.Bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.Bar1.DockCol = 0;
            this.Bar1.DockRow = 0;
            this.Bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.Bar1.OptionsBar.AllowQuickCustomization = false;
            this.Bar1.OptionsBar.DrawDragBorder = false;
            this.Bar1.OptionsBar.UseWholeRow = true;
            this.Bar1.Text = "Status bar";
            //
            // panel5
            //
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(75, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(12, 23);
            this.panel5.TabIndex = 1;
            //
            // retryButton
            //
            this._retryButton.Dock = System.Windows.Forms.DockStyle.Left;
            this._retryButton.Enabled = false;
            this._retryButton.Location = new System.Drawing.Point(0, 0);
            this._retryButton.Name = "_retryButton";
            this._retryButton.Size = new System.Drawing.Size(75, 23);
            this._retryButton.TabIndex = 0;
            this._retryButton.Text = "Retry";
            this._retryButton.Visible = false;
            this._retryButton.Click += new System.EventHandler(this._retryClick);
            //
            // errorPanel
            //
            this._dataFormPanel.Controls.Add(this._dataGridView);
            this._dataFormPanel.Controls.Add(this.panel7);
            this._dataFormPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._dataFormPanel.Location = new System.Drawing.Point(12, 80);
            this._dataFormPanel.Name = "_dataFormPanel";
            this._dataFormPanel.Size = new System.Drawing.Size(339, 0);
            this._dataFormPanel.TabIndex = 16;
            this._dataFormPanel.Visible = false;
            //
            // dataGridView
            //
            this._dataGridView.ContextMenuStrip = this.contextMenuStrip1;
            this._dataGridView.DataSource = this._bindingSource;
            this._dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this._dataGridView.Location = new System.Drawing.Point(0, 0);
            this._dataGridView.MainView = this._dataGridViewInner;
            this._dataGridView.Name = "_dataGridView";
            this._dataGridView.Size = new System.Drawing.Size(339, 0);
            this._dataGridView.TabIndex = 3;
            this._dataGridView.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._dataGridViewInner});
            //
            // contextMenuStrip1
            //
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MarkAsSpamSurelyToolStripMenuItem1,
            this._toolStripMenuItem3,
            this.manualErrorSend_ToSupport_To,
            this.ShowErrorMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(187, 92);
            //
            // MarkAsSpamSurelyToolStripMenuItem1
            //
            this.MarkAsSpamSurelyToolStripMenuItem1.Name = "MarkAsSpamSurelyToolStripMenuItem1";
            this.MarkAsSpamSurelyToolStripMenuItem1.Size = new System.Drawing.Size(186, 22);
            this.MarkAsSpamSurelyToolStripMenuItem1.Text = "Mark as spam for train";
            this.MarkAsSpamSurelyToolStripMenuItem1.Click += new System.EventHandler(this.retryCurrentMail_Click);
            //
            // exportToCsvToolStripMenuItem2
            //
            this._toolStripMenuItem3.Name = "exportToCsvToolStripMenuItem2";
            this._toolStripMenuItem3.Size = new System.Drawing.Size(186, 22);
            this._toolStripMenuItem3.Text = "Manual export to csv";
            //
            // manualErrorSend_ToSupport_To
            //
            this.manualErrorSend_ToSupport_To.Name = "manualErrorSend_ToSupport_To";
            this.manualErrorSend_ToSupport_To.Size = new System.Drawing.Size(186, 22);
            this.manualErrorSend_ToSupport_To.Text = "Send to support";
            this.manualErrorSend_ToSupport_To.Click += new EventHandler(this.manualErrorSend_ToSupport_ToClick);
            //
            // ShowErrorMenuItem
            //
            this.ShowErrorMenuItem.Name = "ShowErrorMenuItem";
            this.ShowErrorMenuItem.Size = new System.Drawing.Size(186, 22);
            this.ShowErrorMenuItem.Text = "Message";
            this.ShowErrorMenuItem.Click += new EventHandler(ShowError);
            //
            // _bindingSource
            //
            this._bindingSource.DataSource = typeof(MessageCenter.ErrorDetails);
            //
            // _dataGridViewInner
            //
            this._dataGridViewInner.ActiveFilterEnabled = false;
            this._dataGridViewInner.Columns.AddRange(new GridColumn[] {
            this.typeDataGridViewTextBoxColumn,
            this.dataTimeDataGridViewTextBoxColumn,
            this.messageDataGridViewTextBoxColumn});
            this._dataGridViewInner.GridControl = this._dataGridView;
            this._dataGridViewInner.Name = "_dataGridViewInner";
            this._dataGridViewInner.OptionsBehavior.Editable = false;
            this._dataGridViewInner.OptionsCustomization.AllowFilter = false;
            this._dataGridViewInner.OptionsCustomization.AllowGroup = false;
            this._dataGridViewInner.OptionsCustomization.AllowQuickHideColumns = false;
            this._dataGridViewInner.OptionsFilter.AllowColumnMRUFilterList = false;
            this._dataGridViewInner.OptionsFilter.AllowFilterEditor = false;
            this._dataGridViewInner.OptionsFilter.AllowMRUFilterList = false;
            this._dataGridViewInner.OptionsSelection.MultiSelect = true;
            this._dataGridViewInner.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this._dataGridViewInner.OptionsView.ShowGroupPanel = false;
            //
            // typeDataGridViewTextBoxColumn
            //
            this.typeDataGridViewTextBoxColumn.FieldName = "Subject";
            this.typeDataGridViewTextBoxColumn.Name = "typeDataGridViewTextBoxColumn";
            this.typeDataGridViewTextBoxColumn.OptionsColumn.ReadOnly = true;
            this.typeDataGridViewTextBoxColumn.Visible = true;
            this.typeDataGridViewTextBoxColumn.VisibleIndex = 0;
            //
            // dataTimeDataGridViewTextBoxColumn
            //
            this.dataTimeDataGridViewTextBoxColumn.FieldName = "From";
            this.dataTimeDataGridViewTextBoxColumn.Name = "dataTimeDataGridViewTextBoxColumn";
            this.dataTimeDataGridViewTextBoxColumn.OptionsColumn.ReadOnly = true;
            this.dataTimeDataGridViewTextBoxColumn.Visible = true;
            this.dataTimeDataGridViewTextBoxColumn.VisibleIndex = 1;
            //
            // messageDataGridViewTextBoxColumn
            //
            this.messageDataGridViewTextBoxColumn.FieldName = "Details";
            this.messageDataGridViewTextBoxColumn.Name = "messageDataGridViewTextBoxColumn";
            this.messageDataGridViewTextBoxColumn.OptionsColumn.ReadOnly = true;
            this.messageDataGridViewTextBoxColumn.Visible = true;
            this.messageDataGridViewTextBoxColumn.VisibleIndex = 2;
            //
            // panel7
            //
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(0, -12);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(339, 12);
            this.panel7.TabIndex = 0;
            //
            // ProgressDialog
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(363, 112);
            this.ControlBox = false;
            this.Controls.Add(this._dataFormPanel);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this._progressBar);
            this.Controls.Add(this._stepDescLabel);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this._taskDescLabel);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.rightSpase);
            this.Controls.Add(this.leftSpase);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(369, 146);
            this.Name = "ProgressDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Applying changes";
            this.Load += new EventHandler(ProgressDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this._progressBar.Properties)).EndInit();
            this.panel6.ResumeLayout(false);
            this._bottomPanel.ResumeLayout(false);
            this._containerPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this._dataFormPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._dataGridView)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dataGridViewInner)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Контейнер компонентов
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Кнопка остановка окна прогресса, происходит переключения в режим закрытия окна
        /// </summary>
        private SimpleButton _stopButton;

        /// <summary>
        /// Прогрессбар
        /// </summary>
        private ProgressBarControl _progressBar;

        /// <summary>
        /// Лэйбл хранения шагов - этапов выполнения
        /// </summary>
        private LabelControl _stepDescLabel;

        /// <summary>
        /// Лэйбл наименования действия
        /// </summary>
        private LabelControl _taskDescLabel;

        /// <summary>
        /// Поля и панели, обрамляющие методы, поля
        /// </summary>
        private Panel leftSpase;

        /// <summary>
        /// Поля и панели, обрамляющие методы, поля
        /// </summary>
        private Panel rightSpase;

        /// <summary>
        /// Поля и панели, обрамляющие методы, поля
        /// </summary>
        private Panel panel1;

        /// <summary>
        /// Поля и панели, обрамляющие методы, поля
        /// </summary>
        private Panel panel2;

        /// <summary>
        /// Поля и панели, обрамляющие методы, поля
        /// </summary>
        private Panel panel3;

        /// <summary>
        /// Поля и панели, обрамляющие методы, поля
        /// </summary>
        private Panel panel4;

        /// <summary>
        /// Нижняя панель (контейнер кнопок экспорта_ повторной отпарвки и остальных)
        /// </summary>
        private Panel panel6;

        /// <summary>
        /// Кнопки в зависимости от типа ошибок
        /// </summary>
        private Panel _bottomPanel;

        /// <summary>
        /// Контейнер для элемента управления кнопка с выпадающим списком формата экспорта
        /// </summary>
        private Panel _containerPanel;

        /// <summary>
        /// Панель на левой части, обрамляющая кнопку "Повторить"
        /// </summary>
        private Panel panel5;

        /// <summary>
        /// Кнопка повтора фоновой обработки
        /// </summary>
        private SimpleButton _retryButton;

        /// <summary>
        /// Таблица отображения содержимого и отображения ошибок
        /// </summary>
        private Panel _dataFormPanel;

        /// <summary>
        /// Таблица ошибок
        /// </summary>
        private DevExpress.XtraGrid.GridControl _dataGridView;

        /// <summary>
        /// Внутрениия часть таблицы DevExpress
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView _dataGridViewInner;

        /// <summary>
        /// Прдставление данных класса ошибок для отображения внутри таблицы
        /// </summary>
        private System.Windows.Forms.BindingSource _bindingSource;

        /// <summary>
        /// Типы колонок таблицы
        /// </summary>
        private GridColumn typeDataGridViewTextBoxColumn;

        /// <summary>
        /// Типы колонок таблицы
        /// </summary>
        private GridColumn dataTimeDataGridViewTextBoxColumn;

        /// <summary>
        /// Типы колонок таблицы
        /// </summary>
        private GridColumn messageDataGridViewTextBoxColumn;

        /// <summary>
        /// Кнопка Экспорт в файл формата Csv
        /// </summary>
        private DropDownButton _exportButton;

        /// <summary>
        /// Кнопка Экспорт в файл формата Csv
        /// </summary>
        private PopupMenu popupMenu1;

        /// <summary>
        /// Кнопка Экспорт в файл формата Csv
        /// </summary>
        private BarManager barManager1;

        /// <summary>
        /// Кнопка Экспорт в файл формата Csv
        /// </summary>
        private Bar Bar2;

        /// <summary>
        /// Кнопка Экспорт в файл формата Csv
        /// </summary>
        private Bar Bar3;

        /// <summary>
        /// Строка состояния
        /// </summary>
        private Bar Bar1;

        /// <summary>
        /// Панель отвечающая за элементы управления
        /// </summary>
        private BarDockControl barDockControl1;

        /// <summary>
        /// Панель отвечающая за элементы управления
        /// </summary>
        private BarDockControl barDockControl2;

        /// <summary>
        /// Панель отвечающая за элементы управления
        /// </summary>
        private BarDockControl barDockControl3;

        /// <summary>
        /// Панель отвечающая за элементы управления
        /// </summary>
        private BarDockControl barDockControl4;

        /// <summary>
        /// Панель, обрмляющая List Error
        /// </summary>
        private Panel panel7;
        
        /// <summary>
        /// Контекстное меню
        /// </summary>
        private ContextMenuStrip contextMenuStrip1;

        /// <summary>
        /// Повторная обработка выбранного письма
        /// </summary>
        private ToolStripMenuItem MarkAsSpamSurelyToolStripMenuItem1;

        /// <summary>
        /// Ручной Экспорт в CSV
        /// </summary>
        private ToolStripMenuItem _toolStripMenuItem3;
        
        /// <summary>
        /// Ручная отправка письма ошибки в Support
        /// </summary>
        private ToolStripMenuItem manualErrorSend_ToSupport_To;
        
        /// <summary>
        /// Ручная вывод сообщения на экран об ошибки
        /// </summary>
        private ToolStripMenuItem ShowErrorMenuItem;
    }
}
