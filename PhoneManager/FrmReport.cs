/*
 * Shows the modem's SMS delivery status reports as a list of UCReport rows and reloads that list
 * on a countdown. LoadReport reads the filter, clears the panel and adds one row for each report
 * from SharedLib.ModemGSM that passes the filter, newest ordering first. A one-second WinForms
 * timer counts toward UpDownTimer's value, shows its progress on PrgTime and calls LoadReport when
 * the count is reached. Pausing with PctStop sets _Edit, so rows can be checked and removed from
 * the modem by BntDelete, and PctStart resumes the countdown. Load prepares the controls, Shown
 * does the first load and starts the timer, and only after that do filter changes trigger reloads.
 */
namespace PhoneManager
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Text;
    using ModemGSM;

    /// <summary>
    /// Builds on FrmDefault, whose PnlFrm, PnlTitle and LblTitle are filled in by
    /// InitializeComponent here, and takes the modem and main form from SharedLib.
    /// </summary>
    public class FrmReport : FrmDefault
    {
        // Methods
        public FrmReport()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Closing raises FormClosing, which stops the countdown.
        /// </summary>
        private void BntCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Removes from the modem the stored report behind each checked row, with the main form's
        /// status timer and this form's countdown stopped while it works.
        /// </summary>
        private void BntDelete_Click(object sender, EventArgs e)
        {
            // The same pause and StartWaitProcessThread/EndWaitProcessThread pair comes before
            // every modem access in this form, as in LoadReport.
            SharedLib.MainForm.timerStatus.Stop();
            SharedLib.StartWaitProcessThread();
            SharedLib.EndWaitProcessThread();

            // Remember whether the countdown was running, so a paused form stays paused after the
            // delete.
            bool bTimer = this.timerReport.Enabled;
            this.timerReport.Stop();

            StatusSMSReport report;
            bool bDelete = false;
            foreach (UCReport uc in this.flowLayoutPanelReport.Controls)
            {
                if (uc.Checked)
                {
                    // Rows are matched to stored reports by number and sent time. A checked row
                    // must have a sent time, because .Value throws when it is empty.
                    report = SharedLib.ModemGSM.SMSFindStatusReportByNumberDateSend(uc.Number, uc.DateTimeSent.Value);
                    // The report may no longer be in the modem's list; such rows are skipped.
                    if (report != null)
                    {
                        bDelete = true;
                        SharedLib.ModemGSM.SMSRemoveStatusReport(report);
                    }
                }
            }
            // Rebuild only when something was removed, and restart the countdown from zero.
            if (bDelete)
            {
                this.LoadReport();
                this._TimerCount = 0;
            }

            // If nothing was removed, the counter keeps its value and the countdown carries on
            // from there.
            if (bTimer)
            {
                this.timerReport.Interval = 50;
                this.timerReport.Start();
            }

            // LoadReport restarts this timer itself when it runs, so this line matters mainly when
            // no report was removed.
            SharedLib.MainForm.timerStatus.Start();
        }

        /// <summary>
        /// Rebuilds the list at once. The counter is reset only if the countdown was running,
        /// because a paused countdown was already set to zero by PctStop.
        /// </summary>
        private void BntRefresh_Click(object sender, EventArgs e)
        {
            bool bTimer = this.timerReport.Enabled;
            this.timerReport.Stop();

            this.LoadReport();
            if (bTimer)
            {
                this.timerReport.Interval = 50;
                this._TimerCount = 0;
                this.timerReport.Start();
            }
        }

        private void CboFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting SelectedIndex in FrmReport_Load raises this event before Shown. _Load makes
            // that first change skip the reload, so FrmReport_Shown does the first load alone.
            if (this._Load)
            {
                bool bTimer = this.timerReport.Enabled;
                this.timerReport.Stop();

                this.Cursor = Cursors.WaitCursor;

                this.LoadReport();
                if (bTimer)
                {
                    this.timerReport.Interval = 50;
                    this._TimerCount = 0;
                    this.timerReport.Start();
                }

                this.Cursor = Cursors.Default;
            }
        }

        private void FrmReport_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stop the timer so no tick reloads the list while the form closes.
            this.timerReport.Stop();
        }

        /// <summary>
        /// Runs before Shown, so the bar and filter are ready before the first load. Index 0 is the
        /// show-all filter.
        /// </summary>
        private void FrmReport_Load(object sender, EventArgs e)
        {
            this.CboFilter.SelectedIndex = 0;
            this.PrgTime.Minimum = 0;
            // Matches the designer's default countdown of 10 seconds until
            // UpDownTimer_ValueChanged changes it.
            this.PrgTime.Maximum = (int)this.UpDownTimer.Value;
            this.PrgTime.Value = 0;

            // The timer starts in FrmReport_Shown, after the first load.
            this.timerReport.Stop();
        }

        /// <summary>
        /// _Load is set last, so the SelectedIndex change made in Load could not trigger a second
        /// load.
        /// </summary>
        private void FrmReport_Shown(object sender, EventArgs e)
        {
            this.LoadReport();
            this.timerReport.Interval = 50;
            this.timerReport.Start();
            this._Load = true;
        }

        /// <summary>
        /// Rebuilds the panel from scratch each time. Every caller shown stops timerReport before
        /// calling it, so no tick can run a nested reload.
        /// </summary>
        private void LoadReport()
        {
            // Opening or refreshing the list clears the count of new reports.
            SharedLib.QtdNewSMSReport = 0;

            // The main form's status timer stays stopped while the list is rebuilt, and it is
            // restarted at the end.
            SharedLib.MainForm.timerStatus.Stop();
            SharedLib.StartWaitProcessThread();
            SharedLib.EndWaitProcessThread();

            // Delete stays disabled after the rebuild, because every new row starts unchecked.
            // Refresh is enabled again once the rows are in place.
            this.BntDelete.Enabled = false;
            this.BntRefresh.Enabled = false;

            this.Cursor = Cursors.WaitCursor;

            // Filter index 0 shows everything. Indexes 1 to 3 match a single group, with firstGroup
            // equal to secondGroup. Index 4 matches both errors that are not retried.
            GroupReportEnum firstGroup = GroupReportEnum.None;
            GroupReportEnum secondGroup = GroupReportEnum.None;
            if (this.CboFilter.SelectedIndex == 1)
            {
                firstGroup = GroupReportEnum.TemporaryErrorAllowTry;
                secondGroup = GroupReportEnum.TemporaryErrorAllowTry;
            }
            else if (this.CboFilter.SelectedIndex == 2)
            {
                firstGroup = GroupReportEnum.ReceiverOk;
                secondGroup = GroupReportEnum.ReceiverOk;
            }
            else if (this.CboFilter.SelectedIndex == 3)
            {
                firstGroup = GroupReportEnum.WaitReport;
                secondGroup = GroupReportEnum.WaitReport;
            }
            else if (this.CboFilter.SelectedIndex == 4)
            {
                firstGroup = GroupReportEnum.TemporaryErrorNotTry;
                secondGroup = GroupReportEnum.PermanentErrorNotTry;
            }


            // The old rows are disposed, which also takes them out of the panel.
            while (this.flowLayoutPanelReport.Controls.Count > 0)
            {
                this.flowLayoutPanelReport.Controls[0].Dispose();
            }
            List<StatusSMSReport> lst = SharedLib.ModemGSM.SMSStatusReport;
            OrderReportSMSDesc ord = new OrderReportSMSDesc();
            // Sort reorders lst itself, and rows are added in that order.
            lst.Sort(ord);

            bool bAdd;
            UCReport uc;
            foreach (StatusSMSReport sr in lst)
            {
                bAdd = false;
                // Either group being None means no filter. Only index 0 leaves them at None.
                // Example: with filter 4, a report whose GroupReport is PermanentErrorNotTry
                // matches secondGroup and is added.
                if (firstGroup == GroupReportEnum.None || secondGroup == GroupReportEnum.None)
                {
                    bAdd = true;
                }
                else if (sr.GroupReport == firstGroup || sr.GroupReport == secondGroup)
                {
                    bAdd = true;
                }

                if (bAdd)
                {
                    uc = new UCReport();
                    uc.Checked = false;
                    // Each row is marked as a send confirmation, whatever the report's own
                    // TypeCode.
                    uc.TypeReport = TypeStatusReportEnum.SendConfirmation;
                    uc.TypeCode = sr.TypeCode;
                    uc.Storage = sr.Storage;
                    uc.IndexStorage = sr.IndexStorage;
                    uc.DateTimeSent = sr.DateTimeSend;
                    uc.DateTimeRec = sr.DateTimeReceiver;
                    uc.Number = sr.Number;
                    uc.Message = sr.MessageSend;
                    uc.TimezoneSent = sr.TimezoneSend;
                    uc.TimezoneRec = sr.TimezoneReceiver;
                    uc.Seleted = false;
                    uc.Status = sr.Status;
                    // Rows can be checked only while the countdown is paused.
                    uc.ReadOnly = !_Edit;
                    uc.StatusMessage = sr.MessageStatus;
                    // Each new row is wired to uc_EventUCReportChecked, which keeps BntDelete
                    // enabled exactly while some row is checked.
                    uc.EventUCReportChecked += new UCReport.UCReportCheckedEventHandler(uc_EventUCReportChecked);
                    this.flowLayoutPanelReport.Controls.Add(uc);
                }
            }

            this.Cursor = Cursors.Default;

            this.BntRefresh.Enabled = true;

            // Runs after QtdNewSMSReport was set to zero at the start of this method.
            SharedLib.MainForm.ShowReportCount();

            SharedLib.MainForm.timerStatus.Start();
        }

        /// <summary>
        /// Delete is enabled exactly when at least one row is checked. Unchecking a row rescans all
        /// rows.
        /// </summary>
        private void uc_EventUCReportChecked(object sender, EventArgs e)
        {
            // The cast holds because only UCReport rows created in LoadReport subscribe to this
            // handler.
            UCReport uc = (UCReport)sender;
            if (uc.Checked)
            {
                this.BntDelete.Enabled = true;
            }
            else
            {
                bool bDelete = false;
                // Every child of the panel is a UCReport, since LoadReport is the only place that
                // adds to it.
                foreach (UCReport ucr in this.flowLayoutPanelReport.Controls)
                {
                    if (ucr.Checked)
                    {
                        bDelete = true;
                        break;
                    }
                }
                if (bDelete)
                {
                    this.BntDelete.Enabled = true;
                }
                else
                {
                    this.BntDelete.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Checks every listed row. These links are enabled by PctStop and disabled by PctStart.
        /// </summary>
        private void lnkAllBox_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            foreach (UCReport uc in this.flowLayoutPanelReport.Controls)
            {
                uc.Checked = true;
            }
        }

        private void lnkUnAllBox_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            foreach (UCReport uc in this.flowLayoutPanelReport.Controls)
            {
                uc.Checked = false;
            }
        }

        /// <summary>
        /// Resumes the countdown. The counter is set to the full interval, so the first tick
        /// reloads at once. Rows become read-only and deletion is disabled.
        /// </summary>
        private void PctStart_Click(object sender, EventArgs e)
        {
            // The pause picture is shown active and play as off, to mark the countdown as running.
            this.PctStop.Image = PhoneManager.Properties.Resources.pause;
            this.PctStart.Image = PhoneManager.Properties.Resources.playOff;

            this.timerReport.Interval = 50;
            this._TimerCount = (int)this.UpDownTimer.Value;

            foreach (UCReport uc in this.flowLayoutPanelReport.Controls)
            {
                uc.Seleted = false;
                uc.ReadOnly = true;
            }

            this._Edit = false;

            this.lnkAllBox.Enabled = false;
            this.lnkUnAllBox.Enabled = false;
            this.BntDelete.Enabled = false;
            this.timerReport.Start();
            this.PctStop.Enabled = true;
            this.PctStart.Enabled = false;

        }

        /// <summary>
        /// Pauses the countdown, resets the bar and lets rows be checked for deletion.
        /// </summary>
        private void PctStop_Click(object sender, EventArgs e)
        {
            // The picture states swap with those set by PctStart.
            this.PctStop.Image = PhoneManager.Properties.Resources.pauseOff;
            this.PctStart.Image = PhoneManager.Properties.Resources.play;

            this.timerReport.Stop();

            foreach (UCReport uc in this.flowLayoutPanelReport.Controls)
            {
                uc.ReadOnly = false;
            }

            this._Edit = true;

            // With the counter at zero, a later PctStart can set it to the full length, and the
            // next tick then reloads.
            this._TimerCount = 0;
            this.PrgTime.Value = this._TimerCount;

            this.PctStop.Enabled = false;
            this.PctStart.Enabled = true;

            this.lnkAllBox.Enabled = true;
            this.lnkUnAllBox.Enabled = true;
        }

        /// <summary>
        /// Counts seconds and reloads when the count reaches UpDownTimer's value. Example at the
        /// default of 10: after Shown, the 50 ms tick makes the count 1, and nine one-second ticks
        /// bring it to 10, so the reload comes about 9 seconds after start.
        /// </summary>
        private void timerReport_Tick(object sender, EventArgs e)
        {
            // Every restart sets a 50 ms interval so the first tick comes almost at once. This
            // switches back to one-second ticks, so each tick counts one second of the countdown.
            if (this.timerReport.Interval != 1000)
            {
                this.timerReport.Interval = 1000;
            }

            this._TimerCount++;
            // The counter can pass Maximum, and ProgressBar.Value throws outside Minimum..Maximum.
            // Example: with UpDownTimer at 10, PctStart sets the counter to 10, the first tick
            // makes it 11, and the bar is held at 10.
            if (this._TimerCount <= this.PrgTime.Maximum)
            {
                this.PrgTime.Value = this._TimerCount;
            }
            else
            {
                this.PrgTime.Value = this.PrgTime.Maximum;
            }

            // Use >= rather than ==, because starting at the full count or lowering UpDownTimer
            // mid-count can leave the counter above the limit. It must still trigger a reload.
            if (this._TimerCount >= (int)this.UpDownTimer.Value)
            {
                
                // Reset before the reload. The bar keeps showing the full value until the next
                // tick writes 1.
                this._TimerCount = 0;

                // Stopping and restarting around the reload makes the next second count from the
                // end of the reload.
                this.timerReport.Stop();
                // The reload runs on the UI thread inside the tick, so the form does not respond
                // until it finishes.
                this.LoadReport();
                this.timerReport.Start();
            }
        }

        /// <summary>
        /// Keep the bar's range equal to the countdown length, which the designer limits to 5..300
        /// seconds.
        /// </summary>
        private void UpDownTimer_ValueChanged(object sender, EventArgs e)
        {
            this.PrgTime.Minimum = 0;
            this.PrgTime.Maximum = (int)this.UpDownTimer.Value;
        }

        /// <summary>
        /// The timer and tooltip were created with this components container, so disposing it
        /// releases them before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


        // Fields
        private System.Windows.Forms.Label LblGroup;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelReport;
        private System.Windows.Forms.ComboBox CboFilter;
        private System.Windows.Forms.LinkLabel lnkUnAllBox;
        private System.Windows.Forms.LinkLabel lnkAllBox;
        private System.Windows.Forms.Button BntDelete;
        private System.Windows.Forms.Button BntCancel;
        private System.Windows.Forms.Label lblTm;
        /// <summary>
        /// Countdown length in seconds. The designer gives 5 to 300 in steps of 10, starting at 10.
        /// </summary>
        private System.Windows.Forms.NumericUpDown UpDownTimer;
        /// <summary>
        /// The designer sets a 1000 ms interval. Restarts use 50 ms, and the tick handler switches
        /// back.
        /// </summary>
        private System.Windows.Forms.Timer timerReport;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button BntRefresh;
        /// <summary>
        /// Seconds counted since the last reload or reset. It can be above PrgTime.Maximum, which
        /// is why the tick handler clamps the bar.
        /// </summary>
        private int _TimerCount = 0;
        /// <summary>
        /// True while the countdown is paused. LoadReport uses it to make new rows read-only or
        /// checkable.
        /// </summary>
        private bool _Edit = false;
        /// <summary>
        /// False until FrmReport_Shown has done the first load. It decides whether a filter change
        /// reloads the list.
        /// </summary>
        private bool _Load = false;
        private System.Windows.Forms.ProgressBar PrgTime;
        private System.Windows.Forms.PictureBox PctStop;
        private System.Windows.Forms.PictureBox PctStart;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolTip toolTipReport;
        #region Windows Form Designer generated code

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReport));
            this.LblGroup = new System.Windows.Forms.Label();
            this.CboFilter = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanelReport = new System.Windows.Forms.FlowLayoutPanel();
            this.lnkUnAllBox = new System.Windows.Forms.LinkLabel();
            this.lnkAllBox = new System.Windows.Forms.LinkLabel();
            this.BntDelete = new System.Windows.Forms.Button();
            this.BntCancel = new System.Windows.Forms.Button();
            this.lblTm = new System.Windows.Forms.Label();
            this.UpDownTimer = new System.Windows.Forms.NumericUpDown();
            this.timerReport = new System.Windows.Forms.Timer(this.components);
            this.BntRefresh = new System.Windows.Forms.Button();
            this.PctStart = new System.Windows.Forms.PictureBox();
            this.PctStop = new System.Windows.Forms.PictureBox();
            this.PrgTime = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTipReport = new System.Windows.Forms.ToolTip(this.components);
            this.PnlFrm.SuspendLayout();
            this.PnlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownTimer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctStop)).BeginInit();
            this.SuspendLayout();
            // 
            // LblTitle
            // 
            this.LblTitle.AccessibleDescription = null;
            this.LblTitle.AccessibleName = null;
            resources.ApplyResources(this.LblTitle, "LblTitle");
            this.toolTipReport.SetToolTip(this.LblTitle, resources.GetString("LblTitle.ToolTip"));
            // 
            // PnlFrm
            // 
            this.PnlFrm.AccessibleDescription = null;
            this.PnlFrm.AccessibleName = null;
            resources.ApplyResources(this.PnlFrm, "PnlFrm");
            this.PnlFrm.BackgroundImage = null;
            this.PnlFrm.Controls.Add(this.label1);
            this.PnlFrm.Controls.Add(this.PrgTime);
            this.PnlFrm.Controls.Add(this.PctStop);
            this.PnlFrm.Controls.Add(this.PctStart);
            this.PnlFrm.Controls.Add(this.BntRefresh);
            this.PnlFrm.Controls.Add(this.UpDownTimer);
            this.PnlFrm.Controls.Add(this.lblTm);
            this.PnlFrm.Controls.Add(this.lnkUnAllBox);
            this.PnlFrm.Controls.Add(this.lnkAllBox);
            this.PnlFrm.Controls.Add(this.BntDelete);
            this.PnlFrm.Controls.Add(this.BntCancel);
            this.PnlFrm.Controls.Add(this.LblGroup);
            this.PnlFrm.Controls.Add(this.flowLayoutPanelReport);
            this.PnlFrm.Controls.Add(this.CboFilter);
            this.PnlFrm.Font = null;
            this.toolTipReport.SetToolTip(this.PnlFrm, resources.GetString("PnlFrm.ToolTip"));
            this.PnlFrm.Controls.SetChildIndex(this.CboFilter, 0);
            this.PnlFrm.Controls.SetChildIndex(this.flowLayoutPanelReport, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblGroup, 0);
            this.PnlFrm.Controls.SetChildIndex(this.PnlTitle, 0);
            this.PnlFrm.Controls.SetChildIndex(this.BntCancel, 0);
            this.PnlFrm.Controls.SetChildIndex(this.BntDelete, 0);
            this.PnlFrm.Controls.SetChildIndex(this.lnkAllBox, 0);
            this.PnlFrm.Controls.SetChildIndex(this.lnkUnAllBox, 0);
            this.PnlFrm.Controls.SetChildIndex(this.lblTm, 0);
            this.PnlFrm.Controls.SetChildIndex(this.UpDownTimer, 0);
            this.PnlFrm.Controls.SetChildIndex(this.BntRefresh, 0);
            this.PnlFrm.Controls.SetChildIndex(this.PctStart, 0);
            this.PnlFrm.Controls.SetChildIndex(this.PctStop, 0);
            this.PnlFrm.Controls.SetChildIndex(this.PrgTime, 0);
            this.PnlFrm.Controls.SetChildIndex(this.label1, 0);
            // 
            // PnlTitle
            // 
            this.PnlTitle.AccessibleDescription = null;
            this.PnlTitle.AccessibleName = null;
            resources.ApplyResources(this.PnlTitle, "PnlTitle");
            this.PnlTitle.BackgroundImage = null;
            this.toolTipReport.SetToolTip(this.PnlTitle, resources.GetString("PnlTitle.ToolTip"));
            // 
            // LblGroup
            // 
            this.LblGroup.AccessibleDescription = null;
            this.LblGroup.AccessibleName = null;
            resources.ApplyResources(this.LblGroup, "LblGroup");
            this.LblGroup.Font = null;
            this.LblGroup.Name = "LblGroup";
            this.toolTipReport.SetToolTip(this.LblGroup, resources.GetString("LblGroup.ToolTip"));
            // 
            // CboFilter
            // 
            this.CboFilter.AccessibleDescription = null;
            this.CboFilter.AccessibleName = null;
            resources.ApplyResources(this.CboFilter, "CboFilter");
            this.CboFilter.BackgroundImage = null;
            this.CboFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboFilter.Font = null;
            this.CboFilter.FormattingEnabled = true;
            this.CboFilter.Items.AddRange(new object[] {
            resources.GetString("CboFilter.Items"),
            resources.GetString("CboFilter.Items1"),
            resources.GetString("CboFilter.Items2"),
            resources.GetString("CboFilter.Items3"),
            resources.GetString("CboFilter.Items4")});
            this.CboFilter.Name = "CboFilter";
            this.toolTipReport.SetToolTip(this.CboFilter, resources.GetString("CboFilter.ToolTip"));
            this.CboFilter.SelectedIndexChanged += new System.EventHandler(this.CboFilter_SelectedIndexChanged);
            // 
            // flowLayoutPanelReport
            // 
            this.flowLayoutPanelReport.AccessibleDescription = null;
            this.flowLayoutPanelReport.AccessibleName = null;
            resources.ApplyResources(this.flowLayoutPanelReport, "flowLayoutPanelReport");
            this.flowLayoutPanelReport.BackgroundImage = null;
            this.flowLayoutPanelReport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutPanelReport.Font = null;
            this.flowLayoutPanelReport.Name = "flowLayoutPanelReport";
            this.toolTipReport.SetToolTip(this.flowLayoutPanelReport, resources.GetString("flowLayoutPanelReport.ToolTip"));
            // 
            // lnkUnAllBox
            // 
            this.lnkUnAllBox.AccessibleDescription = null;
            this.lnkUnAllBox.AccessibleName = null;
            resources.ApplyResources(this.lnkUnAllBox, "lnkUnAllBox");
            this.lnkUnAllBox.Font = null;
            this.lnkUnAllBox.Name = "lnkUnAllBox";
            this.lnkUnAllBox.TabStop = true;
            this.toolTipReport.SetToolTip(this.lnkUnAllBox, resources.GetString("lnkUnAllBox.ToolTip"));
            this.lnkUnAllBox.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkUnAllBox_LinkClicked);
            // 
            // lnkAllBox
            // 
            this.lnkAllBox.AccessibleDescription = null;
            this.lnkAllBox.AccessibleName = null;
            resources.ApplyResources(this.lnkAllBox, "lnkAllBox");
            this.lnkAllBox.Font = null;
            this.lnkAllBox.Name = "lnkAllBox";
            this.lnkAllBox.TabStop = true;
            this.toolTipReport.SetToolTip(this.lnkAllBox, resources.GetString("lnkAllBox.ToolTip"));
            this.lnkAllBox.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAllBox_LinkClicked);
            // 
            // BntDelete
            // 
            this.BntDelete.AccessibleDescription = null;
            this.BntDelete.AccessibleName = null;
            resources.ApplyResources(this.BntDelete, "BntDelete");
            this.BntDelete.BackgroundImage = null;
            this.BntDelete.Font = null;
            this.BntDelete.Name = "BntDelete";
            this.toolTipReport.SetToolTip(this.BntDelete, resources.GetString("BntDelete.ToolTip"));
            this.BntDelete.UseVisualStyleBackColor = true;
            this.BntDelete.Click += new System.EventHandler(this.BntDelete_Click);
            // 
            // BntCancel
            // 
            this.BntCancel.AccessibleDescription = null;
            this.BntCancel.AccessibleName = null;
            resources.ApplyResources(this.BntCancel, "BntCancel");
            this.BntCancel.BackgroundImage = null;
            this.BntCancel.Font = null;
            this.BntCancel.Name = "BntCancel";
            this.toolTipReport.SetToolTip(this.BntCancel, resources.GetString("BntCancel.ToolTip"));
            this.BntCancel.UseVisualStyleBackColor = true;
            this.BntCancel.Click += new System.EventHandler(this.BntCancel_Click);
            // 
            // lblTm
            // 
            this.lblTm.AccessibleDescription = null;
            this.lblTm.AccessibleName = null;
            resources.ApplyResources(this.lblTm, "lblTm");
            this.lblTm.Font = null;
            this.lblTm.Name = "lblTm";
            this.toolTipReport.SetToolTip(this.lblTm, resources.GetString("lblTm.ToolTip"));
            // 
            // UpDownTimer
            // 
            this.UpDownTimer.AccessibleDescription = null;
            this.UpDownTimer.AccessibleName = null;
            resources.ApplyResources(this.UpDownTimer, "UpDownTimer");
            this.UpDownTimer.Font = null;
            this.UpDownTimer.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.UpDownTimer.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.UpDownTimer.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.UpDownTimer.Name = "UpDownTimer";
            this.toolTipReport.SetToolTip(this.UpDownTimer, resources.GetString("UpDownTimer.ToolTip"));
            this.UpDownTimer.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.UpDownTimer.ValueChanged += new System.EventHandler(this.UpDownTimer_ValueChanged);
            // 
            // timerReport
            // 
            this.timerReport.Interval = 1000;
            this.timerReport.Tick += new System.EventHandler(this.timerReport_Tick);
            // 
            // BntRefresh
            // 
            this.BntRefresh.AccessibleDescription = null;
            this.BntRefresh.AccessibleName = null;
            resources.ApplyResources(this.BntRefresh, "BntRefresh");
            this.BntRefresh.BackgroundImage = null;
            this.BntRefresh.Font = null;
            this.BntRefresh.Name = "BntRefresh";
            this.toolTipReport.SetToolTip(this.BntRefresh, resources.GetString("BntRefresh.ToolTip"));
            this.BntRefresh.UseVisualStyleBackColor = true;
            this.BntRefresh.Click += new System.EventHandler(this.BntRefresh_Click);
            // 
            // PctStart
            // 
            this.PctStart.AccessibleDescription = null;
            this.PctStart.AccessibleName = null;
            resources.ApplyResources(this.PctStart, "PctStart");
            this.PctStart.BackgroundImage = null;
            this.PctStart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PctStart.Font = null;
            this.PctStart.Image = global::PhoneManager.Properties.Resources.playOff;
            this.PctStart.ImageLocation = null;
            this.PctStart.Name = "PctStart";
            this.PctStart.TabStop = false;
            this.toolTipReport.SetToolTip(this.PctStart, resources.GetString("PctStart.ToolTip"));
            this.PctStart.Click += new System.EventHandler(this.PctStart_Click);
            // 
            // PctStop
            // 
            this.PctStop.AccessibleDescription = null;
            this.PctStop.AccessibleName = null;
            resources.ApplyResources(this.PctStop, "PctStop");
            this.PctStop.BackgroundImage = null;
            this.PctStop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PctStop.Font = null;
            this.PctStop.Image = global::PhoneManager.Properties.Resources.pause;
            this.PctStop.ImageLocation = null;
            this.PctStop.Name = "PctStop";
            this.PctStop.TabStop = false;
            this.toolTipReport.SetToolTip(this.PctStop, resources.GetString("PctStop.ToolTip"));
            this.PctStop.Click += new System.EventHandler(this.PctStop_Click);
            // 
            // PrgTime
            // 
            this.PrgTime.AccessibleDescription = null;
            this.PrgTime.AccessibleName = null;
            resources.ApplyResources(this.PrgTime, "PrgTime");
            this.PrgTime.BackgroundImage = null;
            this.PrgTime.Font = null;
            this.PrgTime.Name = "PrgTime";
            this.toolTipReport.SetToolTip(this.PrgTime, resources.GetString("PrgTime.ToolTip"));
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Name = "label1";
            this.toolTipReport.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // FrmReport
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Font = null;
            this.Icon = null;
            this.Name = "FrmReport";
            this.toolTipReport.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.FrmReport_Load);
            this.Shown += new System.EventHandler(this.FrmReport_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmReport_FormClosing);
            this.PnlFrm.ResumeLayout(false);
            this.PnlFrm.PerformLayout();
            this.PnlTitle.ResumeLayout(false);
            this.PnlTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownTimer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctStop)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
