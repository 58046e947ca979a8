/*
 * Lets the user choose serial line settings and a port, applies them to SharedLib.ModemGSM, and
 * checks that the port answers as a phone. On success it copies the working settings into
 * SharedLib.ModemConfig and saves them to a file whose name is built from the IMEI. Both
 * auto-detect and Ok close the modem first and then call InitDefaultModem, so detection and Open
 * always use the current choices. Index 0 of the port list is a placeholder, and
 * SelectedIndexChanged enables Ok only when a real entry is chosen. SharedLib.ReadInfoModem is set
 * true during detection and testing, and back to false when they find nothing or are cleared.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using PhoneManager.Properties;
using PhoneManager.LanguageText;
using System.IO.Ports;
using ModemGSM;

namespace PhoneManager
{
    /// <summary>
    /// Dialog that applies serial line settings to SharedLib.ModemGSM, tests the chosen port as a
    /// phone, and saves the working settings under the device's IMEI.
    /// </summary>
    public class FrmModemSet : FrmDefault
    {
        public FrmModemSet()
        {
            InitializeComponent(); 
        }



        /// <summary>
        /// Refills the port list with plain port-name strings. Index 0 is always a placeholder, so
        /// every check treats SelectedIndex &lt;= 0 as "no port chosen".
        /// </summary>
        private void LoadAllPorts()
        {
            // SerialPort.GetPortNames gives no guaranteed order, so the list shows the names in
            // whatever order they come back.
            string[] allPortsName=SerialPort.GetPortNames();
            cboComPort.Items.Clear();
            cboComPort.Items.AddRange(allPortsName);
            // The insert shifts the real ports up by one. For example, COM1 and COM3 end up at
            // indexes 1 and 2, behind the placeholder.
            cboComPort.Items.Insert(0, ResourcesText.WordSelect + "...");
            cboComPort.SelectedIndex = 0;
        }
        /// <summary>
        /// Each settings list starts at its first designer item, so InitDefaultModem parses those
        /// values unless the user changes them.
        /// </summary>
        private void FrmModemSet_Load(object sender, EventArgs e)
        {
            cboBaudRate.SelectedIndex = 0;
            cboDataBit.SelectedIndex = 0;
            cboStopBit.SelectedIndex = 0;
            cboFlowControl.SelectedIndex = 0;
            // LoadAllPorts ends at index 0, which raises SelectedIndexChanged, so Ok starts
            // disabled and the model label starts empty.
            LoadAllPorts();
        }
        /// <summary>
        /// Copies the form's choices onto the shared modem object. The timeouts come from
        /// application settings rather than the form. Both callers close the port before calling
        /// this, so the new values take effect on the next Open or detection.
        /// </summary>
        private void InitDefaultModem()
        {
            // With the placeholder selected, PortName keeps its previous value.
            if (cboComPort.SelectedIndex > 0)
            {
                SharedLib.ModemGSM.PortName = cboComPort.Text;
            }
            // Throws FormatException if the baud text is not an integer.
            SharedLib.ModemGSM.BaudRate = int.Parse(cboBaudRate.Text);
            // Data bits are parsed the same way as the baud rate, and non-integer text throws.
            SharedLib.ModemGSM.DataBits = int.Parse(cboDataBit.Text);
            // Any stop-bit text other than exactly "2" or "1.5" gives One.
            SharedLib.ModemGSM.StopBits = StopBits.One;
            if (cboStopBit.Text == "2")
            {
                SharedLib.ModemGSM.StopBits = StopBits.Two;
            }
            else if (cboStopBit.Text == "1.5")
            {
                SharedLib.ModemGSM.StopBits = StopBits.OnePointFive;
            }
            // Any flow-control text other than exactly "None" or "Xon/Xoff" gives RequestToSend.
            SharedLib.ModemGSM.Handshake = Handshake.RequestToSend;
            if (cboFlowControl.Text == "None")
            {
                SharedLib.ModemGSM.Handshake = Handshake.None;
            }
            else if (cboFlowControl.Text == "Xon/Xoff")
            {
                SharedLib.ModemGSM.Handshake = Handshake.XOnXOff;
            }
            SharedLib.ModemGSM.ReadTimeout = Settings.Default.DefaultReadTimeout ;
            SharedLib.ModemGSM.WriteTimeout = Settings.Default.DefaultWriteTimeout ;
            SharedLib.ModemGSM.OpenTimeOut = Properties.Settings.Default.DefaultOpenTimeOut ;
        }

        /// <summary>
        /// Works as a toggle. In detect mode it probes the ports and refills the list with what it
        /// finds. In clear mode it undoes that and restores the plain names from GetPortNames.
        /// </summary>
        private void BntAutoDetect_Click(object sender, EventArgs e)
        {
            // The button's caption doubles as its state. After a detection it reads WordClear, and
            // the next click restores the plain port list instead of detecting again.
            if (BntAutoDetect.Text == ResourcesText.WordClear)
            {
                SharedLib.ReadInfoModem = false;
                BntOk.Enabled = true;
                BntCancel.Enabled = true;
                BntAutoDetect.Enabled = true;
                LoadAllPorts();
                BntAutoDetect.Text = ResourcesText.AutoDetc;
                cboComPort.SelectedIndex = 0;
            }
            else
            {
                // Detection runs on the UI thread, so the buttons are disabled until it returns to
                // prevent re-entry.
                BntAutoDetect.Text = ResourcesText.WordClear;

                BntOk.Enabled = false;
                BntCancel.Enabled = false;
                BntAutoDetect.Enabled = false;

                SharedLib.ReadInfoModem = true;

                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // The port is closed before the settings are reapplied and detection runs.
                if (SharedLib.ModemGSM.IsOpen)
                {
                    SharedLib.ShowMsgApp(ResourcesText.WordDisconnecting + "...");
                    SharedLib.ModemGSM.Close();
                }
                InitDefaultModem();

                // An empty array means no modem answered. Each element carries its own model,
                // which SelectedIndexChanged later shows.
                ModemGSM.PortFound[] allModems = SharedLib.ModemAutoDetect();
                Cursor = System.Windows.Forms.Cursors.Default;

                // This branch does the same reset as a clear click, plus a status message and an
                // alert, so the next click detects again.
                if (allModems.Length == 0)
                {
                    SharedLib.ShowMsgApp(ResourcesText.NotFoundPort);
                    SharedLib.ReadInfoModem = false;
                    BntOk.Enabled = true;
                    BntCancel.Enabled = true;
                    BntAutoDetect.Enabled = true;
                    LoadAllPorts();
                    BntAutoDetect.Text = ResourcesText.AutoDetc;
                    SharedLib.MsgAlert(ResourcesText.NotFoundPort);
                    cboComPort.SelectedIndex = 0;
                }
                else
                {
                    cboComPort.Items.Clear();
                    // The list now holds PortFound objects rather than strings. The placeholder
                    // stays at index 0 so the index checks still hold.
                    cboComPort.Items.Insert(0, ResourcesText.WordSelect + "...");
                    foreach (ModemGSM.PortFound item in allModems)
                    {
                        cboComPort.Items.Add(item);
                    }
                    // Ok is enabled again just below, even while the placeholder is selected.
                    // Clicking it then does nothing, because BntOk_Click returns on SelectedIndex
                    // <= 0.
                    cboComPort.SelectedIndex = 0;
                    BntOk.Enabled = true;
                    BntCancel.Enabled = true;
                    BntAutoDetect.Enabled = true;

                    if (allModems.Length == 1)
                    {
                        SharedLib.MsgAlert(ResourcesText.FoundPort);
                        // Index 1 is the only modem found. Selecting it raises
                        // SelectedIndexChanged, which shows its model and enables Ok.
                        cboComPort.SelectedIndex = 1;
                    
                    }
                    else
                    {
                        // With several modems the user has to pick one. For example, 3 modems give
                        // 4 items, and the modems sit at indexes 1 to 3.
                        SharedLib.MsgAlert(ResourcesText.WordFound + " " + allModems.Length + " " + ResourcesText.PortConect);
                     
                    }

                }
            }
        }

        /// <summary>
        /// Applies the settings and opens the chosen port to test it. On success it stores the
        /// settings under the device's IMEI and closes the dialog. On failure it keeps the dialog
        /// open with the buttons enabled again.
        /// </summary>
        private void BntOk_Click(object sender, EventArgs e)
        {
            // Resetting the caption means a later auto-detect click detects again instead of
            // clearing.
            BntAutoDetect.Text = ResourcesText.AutoDetc;

            // With the placeholder selected nothing changes, and the buttons stay as they were.
            if (cboComPort.SelectedIndex <= 0)
            {
                return;
            }

            // The cursor is kept so that both outcomes can put it back.
            Cursor oldCursor = Cursor;
            Cursor = System.Windows.Forms.Cursors.WaitCursor;

            BntOk.Enabled = false;
            BntCancel.Enabled = false;
            BntAutoDetect.Enabled = false;

            SharedLib.ReadInfoModem = true;
            if (SharedLib.ModemGSM.IsOpen)
            {
                SharedLib.ShowMsgApp(ResourcesText.WordDisconnecting);
                SharedLib.ModemGSM.Close();
            }

            SharedLib.ShowMsgApp(cboComPort.Text + " " + ResourcesText.Wordchecking + "...");
            // The main form's status shows unknown, in red with the Off image, during the test.
            // Neither outcome here sets it back.
            SharedLib.MainForm.toolBarStatus.Text = ModemGSM.ActiveStatusEnum.unknown.ToString();
            SharedLib.MainForm.toolBarStatus.ForeColor = Color.Red;
            SharedLib.MainForm.toolBarStatus.Image = global::PhoneManager.Properties.Resources.Off;
            InitDefaultModem();
            // Cleared before Open, so a failed test leaves the config marked untested with no port
            // recorded.
            SharedLib.ModemConfig.IsTested = false;
            SharedLib.ModemConfig.PortTested = "";
            SharedLib.ModemGSM.Open();

            // ModemIsPhone is only evaluated when the port actually opened.
            if ((!SharedLib.ModemGSM.IsOpen) || (!SharedLib.ModemGSM.ModemIsPhone()))
            {
                Cursor = oldCursor;
                // The message shown is whatever text the modem object holds in Error after the
                // failed open or check.
                SharedLib.ShowMsgApp(SharedLib.ModemGSM.Error);
                // Close runs even when Open did not succeed, so the port is left closed either
                // way.
                SharedLib.ModemGSM.Close();
                SharedLib.ReadInfoModem = false;
                BntOk.Enabled = true;
                BntCancel.Enabled = true;
                BntAutoDetect.Enabled = true;
            }
            else
            {
                // The IMEI is read while the port is still open. It names the saved config file,
                // so each device gets its own settings.
                string imei = SharedLib.ModemGSM.IMEI;
                
                SharedLib.ModemConfig.PortTested = SharedLib.ModemGSM.PortName;
                SharedLib.ModemConfig.PortName = SharedLib.ModemGSM.PortName;
                SharedLib.ModemConfig.IsTested = true;
                SharedLib.ModemConfig.Serial = imei;
                SharedLib.ModemConfig.BaudRate = SharedLib.ModemGSM.BaudRate;
                SharedLib.ModemConfig.DataBits = SharedLib.ModemGSM.DataBits ;
                SharedLib.ModemConfig.Handshake = SharedLib.ModemGSM.Handshake ;
                SharedLib.ModemConfig.OpenTimeOut = SharedLib.ModemGSM.OpenTimeOut ;
                SharedLib.ModemConfig.ReadTimeout = SharedLib.ModemGSM.ReadTimeout ;
                SharedLib.ModemConfig.StopBits = SharedLib.ModemGSM.StopBits ;
                SharedLib.ModemConfig.WriteTimeout = SharedLib.ModemGSM.WriteTimeout;

                // ReadInfoModem stays true after a successful test. It is cleared only by the
                // failure, not-found and clear paths.
                SharedLib.ReadInfoModem = true;


                // The file name is derived from the IMEI, so testing the same device again
                // overwrites its earlier file.
                SharedLib.SaveModemFileName(SharedLib.ModemConfig, SharedLib.CreateNameModemConfig(imei));

                // The port is closed once the settings are saved. The dialog only records the
                // configuration and does not leave the modem open.
                SharedLib.ModemGSM.Close();
                Cursor = oldCursor ;
                this.Close();
            }
        }

        /// <summary>
        /// Nothing is saved here. Settings that an earlier auto-detect applied to
        /// SharedLib.ModemGSM stay in place.
        /// </summary>
        private void BntCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Keeps Ok in step with the selection. The placeholder or no selection disables Ok and
        /// clears the model label.
        /// </summary>
        private void cboComPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboComPort.SelectedIndex <= 0)
            {
                LblModel.Text = "";
                BntOk.Enabled = false;
                return;
            }
            else
            {
                // True only for items added by auto-detect. Port names from LoadAllPorts are
                // strings, so they show no model.
                if (cboComPort.SelectedItem.GetType().IsInstanceOfType(new ModemGSM.PortFound()))
                {
                    LblModel.Text = ((ModemGSM.PortFound)cboComPort.SelectedItem).Model ;
                }
                // Ok is enabled for any real entry, whether it is a plain name or a detected
                // modem.
                BntOk.Enabled = true;
                return;
            }
            
        }



        /// <summary>
        /// The caller sets these before showing the form. They are read only in FrmModemSet_Shown.
        /// </summary>
        public bool PerformAutoDect { get; set; }
        public bool PerformConect { get; set; }


        /// <summary>
        /// Runs on Shown rather than Load, so the dialog is visible before the slow handlers start.
        /// Auto-detect wins when both flags are set.
        /// </summary>
        private void FrmModemSet_Shown(object sender, EventArgs e)
        {
            if (PerformAutoDect)
            {
                BntAutoDetect.PerformClick();
            }
            else if (PerformConect)
            {
                // Ok tests the chosen port, so the modem's own port is chosen first; choosing it
                // also enables Ok.
                cboComPort.SelectedIndex = cboComPort.Items.IndexOf(SharedLib.ModemGSM.PortName);
                // If PortName is not a listed string, IndexOf gives -1, which clears the
                // selection. The click then tests nothing, because BntOk_Click returns on
                // SelectedIndex <= 0.
                BntOk.PerformClick();
            }
            
        }

        /// <summary>
        /// Disposes the components container, when one was created, along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmModemSet));
            this.cboStopBit = new System.Windows.Forms.ComboBox();
            this.cboDataBit = new System.Windows.Forms.ComboBox();
            this.cboBaudRate = new System.Windows.Forms.ComboBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.cboComPort = new System.Windows.Forms.ComboBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.BntAutoDetect = new System.Windows.Forms.Button();
            this.BntOk = new System.Windows.Forms.Button();
            this.cboFlowControl = new System.Windows.Forms.ComboBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.BntCancel = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.LblModel = new System.Windows.Forms.Label();
            this.PnlFrm.SuspendLayout();
            this.PnlTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // LblTitle
            // 
            this.LblTitle.AccessibleDescription = null;
            this.LblTitle.AccessibleName = null;
            resources.ApplyResources(this.LblTitle, "LblTitle");
            // 
            // PnlFrm
            // 
            this.PnlFrm.AccessibleDescription = null;
            this.PnlFrm.AccessibleName = null;
            resources.ApplyResources(this.PnlFrm, "PnlFrm");
            this.PnlFrm.BackgroundImage = null;
            this.PnlFrm.Controls.Add(this.LblModel);
            this.PnlFrm.Controls.Add(this.label6);
            this.PnlFrm.Controls.Add(this.Label1);
            this.PnlFrm.Controls.Add(this.cboDataBit);
            this.PnlFrm.Controls.Add(this.BntCancel);
            this.PnlFrm.Controls.Add(this.cboComPort);
            this.PnlFrm.Controls.Add(this.cboFlowControl);
            this.PnlFrm.Controls.Add(this.Label2);
            this.PnlFrm.Controls.Add(this.Label5);
            this.PnlFrm.Controls.Add(this.Label3);
            this.PnlFrm.Controls.Add(this.BntOk);
            this.PnlFrm.Controls.Add(this.Label4);
            this.PnlFrm.Controls.Add(this.BntAutoDetect);
            this.PnlFrm.Controls.Add(this.cboBaudRate);
            this.PnlFrm.Controls.Add(this.cboStopBit);
            this.PnlFrm.Font = null;
            this.PnlFrm.Controls.SetChildIndex(this.cboStopBit, 0);
            this.PnlFrm.Controls.SetChildIndex(this.cboBaudRate, 0);
            this.PnlFrm.Controls.SetChildIndex(this.BntAutoDetect, 0);
            this.PnlFrm.Controls.SetChildIndex(this.Label4, 0);
            this.PnlFrm.Controls.SetChildIndex(this.BntOk, 0);
            this.PnlFrm.Controls.SetChildIndex(this.Label3, 0);
            this.PnlFrm.Controls.SetChildIndex(this.Label5, 0);
            this.PnlFrm.Controls.SetChildIndex(this.Label2, 0);
            this.PnlFrm.Controls.SetChildIndex(this.cboFlowControl, 0);
            this.PnlFrm.Controls.SetChildIndex(this.cboComPort, 0);
            this.PnlFrm.Controls.SetChildIndex(this.BntCancel, 0);
            this.PnlFrm.Controls.SetChildIndex(this.cboDataBit, 0);
            this.PnlFrm.Controls.SetChildIndex(this.Label1, 0);
            this.PnlFrm.Controls.SetChildIndex(this.PnlTitle, 0);
            this.PnlFrm.Controls.SetChildIndex(this.label6, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblModel, 0);
            // 
            // PnlTitle
            // 
            this.PnlTitle.AccessibleDescription = null;
            this.PnlTitle.AccessibleName = null;
            resources.ApplyResources(this.PnlTitle, "PnlTitle");
            this.PnlTitle.BackgroundImage = null;
            // 
            // cboStopBit
            // 
            this.cboStopBit.AccessibleDescription = null;
            this.cboStopBit.AccessibleName = null;
            resources.ApplyResources(this.cboStopBit, "cboStopBit");
            this.cboStopBit.BackgroundImage = null;
            this.cboStopBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStopBit.Font = null;
            this.cboStopBit.FormattingEnabled = true;
            this.cboStopBit.Items.AddRange(new object[] {
            resources.GetString("cboStopBit.Items"),
            resources.GetString("cboStopBit.Items1"),
            resources.GetString("cboStopBit.Items2")});
            this.cboStopBit.Name = "cboStopBit";
            // 
            // cboDataBit
            // 
            this.cboDataBit.AccessibleDescription = null;
            this.cboDataBit.AccessibleName = null;
            resources.ApplyResources(this.cboDataBit, "cboDataBit");
            this.cboDataBit.BackgroundImage = null;
            this.cboDataBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDataBit.Font = null;
            this.cboDataBit.FormattingEnabled = true;
            this.cboDataBit.Items.AddRange(new object[] {
            resources.GetString("cboDataBit.Items"),
            resources.GetString("cboDataBit.Items1"),
            resources.GetString("cboDataBit.Items2"),
            resources.GetString("cboDataBit.Items3"),
            resources.GetString("cboDataBit.Items4")});
            this.cboDataBit.Name = "cboDataBit";
            // 
            // cboBaudRate
            // 
            this.cboBaudRate.AccessibleDescription = null;
            this.cboBaudRate.AccessibleName = null;
            resources.ApplyResources(this.cboBaudRate, "cboBaudRate");
            this.cboBaudRate.BackgroundImage = null;
            this.cboBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBaudRate.Font = null;
            this.cboBaudRate.FormattingEnabled = true;
            this.cboBaudRate.Items.AddRange(new object[] {
            resources.GetString("cboBaudRate.Items"),
            resources.GetString("cboBaudRate.Items1"),
            resources.GetString("cboBaudRate.Items2"),
            resources.GetString("cboBaudRate.Items3"),
            resources.GetString("cboBaudRate.Items4"),
            resources.GetString("cboBaudRate.Items5"),
            resources.GetString("cboBaudRate.Items6"),
            resources.GetString("cboBaudRate.Items7")});
            this.cboBaudRate.Name = "cboBaudRate";
            // 
            // Label4
            // 
            this.Label4.AccessibleDescription = null;
            this.Label4.AccessibleName = null;
            resources.ApplyResources(this.Label4, "Label4");
            this.Label4.Font = null;
            this.Label4.Name = "Label4";
            // 
            // Label3
            // 
            this.Label3.AccessibleDescription = null;
            this.Label3.AccessibleName = null;
            resources.ApplyResources(this.Label3, "Label3");
            this.Label3.Font = null;
            this.Label3.Name = "Label3";
            // 
            // Label2
            // 
            this.Label2.AccessibleDescription = null;
            this.Label2.AccessibleName = null;
            resources.ApplyResources(this.Label2, "Label2");
            this.Label2.Font = null;
            this.Label2.Name = "Label2";
            // 
            // cboComPort
            // 
            this.cboComPort.AccessibleDescription = null;
            this.cboComPort.AccessibleName = null;
            resources.ApplyResources(this.cboComPort, "cboComPort");
            this.cboComPort.AutoCompleteCustomSource.AddRange(new string[] {
            resources.GetString("cboComPort.AutoCompleteCustomSource"),
            resources.GetString("cboComPort.AutoCompleteCustomSource1"),
            resources.GetString("cboComPort.AutoCompleteCustomSource2"),
            resources.GetString("cboComPort.AutoCompleteCustomSource3"),
            resources.GetString("cboComPort.AutoCompleteCustomSource4"),
            resources.GetString("cboComPort.AutoCompleteCustomSource5"),
            resources.GetString("cboComPort.AutoCompleteCustomSource6"),
            resources.GetString("cboComPort.AutoCompleteCustomSource7"),
            resources.GetString("cboComPort.AutoCompleteCustomSource8"),
            resources.GetString("cboComPort.AutoCompleteCustomSource9"),
            resources.GetString("cboComPort.AutoCompleteCustomSource10"),
            resources.GetString("cboComPort.AutoCompleteCustomSource11"),
            resources.GetString("cboComPort.AutoCompleteCustomSource12"),
            resources.GetString("cboComPort.AutoCompleteCustomSource13"),
            resources.GetString("cboComPort.AutoCompleteCustomSource14")});
            this.cboComPort.BackgroundImage = null;
            this.cboComPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboComPort.Font = null;
            this.cboComPort.FormattingEnabled = true;
            this.cboComPort.Items.AddRange(new object[] {
            resources.GetString("cboComPort.Items"),
            resources.GetString("cboComPort.Items1"),
            resources.GetString("cboComPort.Items2"),
            resources.GetString("cboComPort.Items3"),
            resources.GetString("cboComPort.Items4"),
            resources.GetString("cboComPort.Items5"),
            resources.GetString("cboComPort.Items6"),
            resources.GetString("cboComPort.Items7"),
            resources.GetString("cboComPort.Items8"),
            resources.GetString("cboComPort.Items9"),
            resources.GetString("cboComPort.Items10"),
            resources.GetString("cboComPort.Items11"),
            resources.GetString("cboComPort.Items12"),
            resources.GetString("cboComPort.Items13"),
            resources.GetString("cboComPort.Items14")});
            this.cboComPort.Name = "cboComPort";
            this.cboComPort.SelectedIndexChanged += new System.EventHandler(this.cboComPort_SelectedIndexChanged);
            // 
            // Label1
            // 
            this.Label1.AccessibleDescription = null;
            this.Label1.AccessibleName = null;
            resources.ApplyResources(this.Label1, "Label1");
            this.Label1.Name = "Label1";
            // 
            // BntAutoDetect
            // 
            this.BntAutoDetect.AccessibleDescription = null;
            this.BntAutoDetect.AccessibleName = null;
            resources.ApplyResources(this.BntAutoDetect, "BntAutoDetect");
            this.BntAutoDetect.BackgroundImage = null;
            this.BntAutoDetect.Font = null;
            this.BntAutoDetect.Name = "BntAutoDetect";
            this.BntAutoDetect.UseVisualStyleBackColor = true;
            this.BntAutoDetect.Click += new System.EventHandler(this.BntAutoDetect_Click);
            // 
            // BntOk
            // 
            this.BntOk.AccessibleDescription = null;
            this.BntOk.AccessibleName = null;
            resources.ApplyResources(this.BntOk, "BntOk");
            this.BntOk.BackgroundImage = null;
            this.BntOk.Font = null;
            this.BntOk.Name = "BntOk";
            this.BntOk.UseVisualStyleBackColor = true;
            this.BntOk.Click += new System.EventHandler(this.BntOk_Click);
            // 
            // cboFlowControl
            // 
            this.cboFlowControl.AccessibleDescription = null;
            this.cboFlowControl.AccessibleName = null;
            resources.ApplyResources(this.cboFlowControl, "cboFlowControl");
            this.cboFlowControl.BackgroundImage = null;
            this.cboFlowControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFlowControl.Font = null;
            this.cboFlowControl.FormattingEnabled = true;
            this.cboFlowControl.Items.AddRange(new object[] {
            resources.GetString("cboFlowControl.Items"),
            resources.GetString("cboFlowControl.Items1"),
            resources.GetString("cboFlowControl.Items2")});
            this.cboFlowControl.Name = "cboFlowControl";
            // 
            // Label5
            // 
            this.Label5.AccessibleDescription = null;
            this.Label5.AccessibleName = null;
            resources.ApplyResources(this.Label5, "Label5");
            this.Label5.Font = null;
            this.Label5.Name = "Label5";
            // 
            // BntCancel
            // 
            this.BntCancel.AccessibleDescription = null;
            this.BntCancel.AccessibleName = null;
            resources.ApplyResources(this.BntCancel, "BntCancel");
            this.BntCancel.BackgroundImage = null;
            this.BntCancel.Font = null;
            this.BntCancel.Name = "BntCancel";
            this.BntCancel.UseVisualStyleBackColor = true;
            this.BntCancel.Click += new System.EventHandler(this.BntCancel_Click);
            // 
            // label6
            // 
            this.label6.AccessibleDescription = null;
            this.label6.AccessibleName = null;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // LblModel
            // 
            this.LblModel.AccessibleDescription = null;
            this.LblModel.AccessibleName = null;
            resources.ApplyResources(this.LblModel, "LblModel");
            this.LblModel.ForeColor = System.Drawing.Color.Red;
            this.LblModel.Name = "LblModel";
            // 
            // FrmModemSet
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None ;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Icon = null;
            this.Name = "FrmModemSet";
            this.Load += new System.EventHandler(this.FrmModemSet_Load);
            this.Shown += new System.EventHandler(this.FrmModemSet_Shown);
            this.PnlFrm.ResumeLayout(false);
            this.PnlFrm.PerformLayout();
            this.PnlTitle.ResumeLayout(false);
            this.PnlTitle.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The designer creates these controls. Label1 to Label5 and label6 only show captions from
        /// resources, while the handlers above read the combos, toggle the buttons and write
        /// LblModel.
        /// </summary>
        internal ComboBox cboBaudRate;
        internal Label Label4;
        internal Label Label3;
        internal Label Label2;
        internal Label Label1;
        internal Label Label5;
        private Button BntCancel;
        private ComboBox cboComPort;
        private ComboBox cboStopBit;
        private ComboBox cboDataBit;
        private ComboBox cboFlowControl;
        private Button BntOk;
        private Button BntAutoDetect;
        internal Label label6;
        internal Label LblModel;

        #endregion

        /// <summary>
        /// This stays null unless the designer adds components, which is why Dispose checks it
        /// first.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
