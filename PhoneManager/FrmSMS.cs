using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ModemGSM;
using PhoneManager.LanguageText;

namespace PhoneManager
{
    /// <summary>
    /// The messages last read from the phone (SharedLib.ModemGSM.SMSMessages), split into inbox
    /// and outbox, and a new message to send. The caller lists the messages before opening it.
    /// </summary>
    public partial class FrmSMS : FrmDefault
    {
        public FrmSMS()
        {
            InitializeComponent();
        }

        private void BntCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmSMS_Load(object sender, EventArgs e)
        {
            LoadMessages();
            LblCount.Text = (TxtMessage.MaxLength - TxtMessage.Text.Length).ToString();
        }

        /// <summary>
        /// Received messages go to the inbox, unread ones in bold; messages stored for sending go
        /// to the outbox. Each number is looked up in the phonebook, SIM first, for its name.
        /// </summary>
        private void LoadMessages()
        {
            LvwInbox.Items.Clear();
            LvwOutbox.Items.Clear();

            string csDateFmt = Properties.Settings.Default.DefaultDateFmt.Replace("DD", "dd").Replace("YYYY", "yyyy");
            foreach (SMSStorage sms in SharedLib.ModemGSM.SMSMessages)
            {
                PhoneBook contact = SharedLib.FindPhoneByNumber(sms.Number, true);
                if (contact == null)
                    contact = SharedLib.FindPhoneByNumber(sms.Number, false);
                sms.PhoneBookName = contact != null ? contact.Name : "";

                ListViewItem item = new ListViewItem(sms.Number);
                item.SubItems.Add(sms.PhoneBookName);
                item.SubItems.Add(sms.DateTime.HasValue ? sms.DateTime.Value.ToString(csDateFmt + " HH:mm:ss") : "");
                item.SubItems.Add(sms.Message.Replace("\n", " "));
                item.Tag = sms;

                if (sms.Location == LocationSMS.UnRead || sms.Location == LocationSMS.Read)
                {
                    if (sms.Location == LocationSMS.UnRead)
                        item.Font = new Font(LvwInbox.Font, FontStyle.Bold);
                    LvwInbox.Items.Add(item);
                }
                else
                {
                    LvwOutbox.Items.Add(item);
                }
            }
            EnableButtons();
        }

        private void EnableButtons()
        {
            int Qtd = LvwInbox.SelectedItems.Count + LvwOutbox.SelectedItems.Count;
            BntRead.Enabled = Qtd > 0;
            BntDelete.Enabled = Qtd > 0;
        }

        private void Lvw_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableButtons();
        }

        private void Lvw_DoubleClick(object sender, EventArgs e)
        {
            ListView lvw = (ListView)sender;
            if (lvw.SelectedItems.Count > 0)
                ShowMessage(lvw.SelectedItems[0], lvw == LvwInbox);
        }

        /// <summary>
        /// Opens the first selected message, from the inbox before the outbox.
        /// </summary>
        private void BntRead_Click(object sender, EventArgs e)
        {
            if (LvwInbox.SelectedItems.Count > 0)
                ShowMessage(LvwInbox.SelectedItems[0], true);
            else if (LvwOutbox.SelectedItems.Count > 0)
                ShowMessage(LvwOutbox.SelectedItems[0], false);
        }

        private void ShowMessage(ListViewItem item, bool Inbox)
        {
            SMSStorage sms = (SMSStorage)item.Tag;
            FrmReadSMS frm = new FrmReadSMS();
            frm.Number = sms.Number;
            frm.NamePhonebook = sms.PhoneBookName;
            frm.DateTime = sms.DateTime;
            frm.TimeZone = sms.TimeZone;
            frm.Message = sms.Message;
            frm.LocationBox = Inbox ? ResourcesText.WordInbox : ResourcesText.WordOutbox;
            frm.Owner = this;
            frm.ShowDialog();
        }

        /// <summary>
        /// Deletes the selected messages of both lists from the phone and from the list read
        /// before. The first failure stops, and the messages already deleted stay deleted.
        /// </summary>
        private void BntDelete_Click(object sender, EventArgs e)
        {
            List<ListViewItem> items = new List<ListViewItem>();
            foreach (ListViewItem item in LvwInbox.SelectedItems)
                items.Add(item);
            foreach (ListViewItem item in LvwOutbox.SelectedItems)
                items.Add(item);

            this.Cursor = Cursors.WaitCursor;
            SharedLib.MainForm.timerStatus.Stop();
            SharedLib.StartWaitProcessThread();

            bool bOk = true;
            foreach (ListViewItem item in items)
            {
                SMSStorage sms = (SMSStorage)item.Tag;
                bOk = SharedLib.ModemGSM.SMSDeleteMessage(sms.ID);
                if (!bOk)
                    break;
                SharedLib.ModemGSM.SMSMessages.Remove(sms);
                item.Remove();
            }

            SharedLib.EndWaitProcessThread();
            SharedLib.MainForm.timerStatus.Start();
            this.Cursor = Cursors.Default;

            if (!bOk)
                SharedLib.MsgErro(SharedLib.ModemGSM.Error);
            EnableButtons();
        }

        private void TxtMessage_TextChanged(object sender, EventArgs e)
        {
            LblCount.Text = (TxtMessage.MaxLength - TxtMessage.Text.Length).ToString();
        }

        /// <summary>
        /// Backspace, digits and '+' are let through, every other key is swallowed.
        /// </summary>
        private void TxtNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 08 || e.KeyChar == '+')
                e.Handled = false;
            else if (e.KeyChar < '0' || e.KeyChar > '9')
                e.Handled = true;
        }

        /// <summary>
        /// Sends in the SMS character set of the settings. A sent message is kept as a report
        /// awaiting its delivery (Status below 0) and the report file is saved, so the report
        /// window lists it; the +CDS handler of the main window completes it later by number.
        /// </summary>
        private void BntSend_Click(object sender, EventArgs e)
        {
            string Number = TxtNumber.Text.Trim();
            string Msg = TxtMessage.Text;
            if (Number == "" || Msg.Trim() == "")
            {
                SharedLib.MsgAlert(ResourcesText.MsgandNumberRequired);
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            SharedLib.MainForm.timerStatus.Stop();
            SharedLib.StartWaitProcessThread();

            DateTime Send = DateTime.Now;
            bool bSave = ChkSaveOutbox.Checked;
            int Ret = SharedLib.ModemGSM.SMSSendTextFormat(Number, Msg, bSave, Properties.Settings.Default.DefaultSMSCharSet);
            string Err = SharedLib.ModemGSM.Error;
            // A copy kept in the outbox is read back so the outbox shows it.
            if (Ret >= 0 && bSave && SharedLib.ModemGSM.ModelATCommands.SMSListMessageCMD)
                SharedLib.ModemGSM.SMSListMessagesTextFormat();

            SharedLib.EndWaitProcessThread();
            SharedLib.MainForm.timerStatus.Start();
            this.Cursor = Cursors.Default;

            if (Ret < 0)
            {
                SharedLib.MsgErro(ResourcesText.ErrSMSSent + "\n" + Err);
                return;
            }

            StatusSMSReport Report = new StatusSMSReport();
            Report.Status = -1;
            // Stored without '+', as the +CDS handler stores the numbers it compares.
            Report.Number = Number.Replace("+", "");
            Report.MessageSend = Msg;
            // Whole seconds, as the time stamps of the phone.
            Report.DateTimeSend = new DateTime(Send.Year, Send.Month, Send.Day, Send.Hour, Send.Minute, Send.Second);
            Report.TimezoneSend = TimeZoneInfo.Local.GetUtcOffset(Send);
            Report.IndexStorage = bSave ? Ret : -1;
            Report.Storage = bSave ? SharedLib.ModemGSM.SMSStorages.WriteSend : "";
            Report.TypeReport = TypeStatusReportEnum.SendConfirmation;
            SharedLib.ModemGSM.SMSAddStatusReport(Report);
            SharedLib.SaveReportFileName(SharedLib.ModemGSM.SMSStatusReport, SharedLib.CreateNameReport(SharedLib.ModemGSM.IMEI));

            SharedLib.ShowMsgApp(ResourcesText.SMSSendOK);
            TxtNumber.Text = "";
            TxtMessage.Text = "";
            if (bSave)
                LoadMessages();
        }
    }
}
