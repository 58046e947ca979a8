/*
 * Probes the connected GSM modem for a fixed series of AT command groups, records whether each one
 * answers, and shows every answer as an On or Off image on its own label. When the form is shown,
 * and again on each retry, Analyser builds a fresh ModelATCommands record, sets every label tagged
 * "CMD" to the disabled image, then runs one probe at a time through SharedLib.ModemGSM and writes
 * each result to both the record and its label. The register button hands that record to
 * SharedLib: it saves it under a name built from the modem's IMEI, applies it to the shared modem
 * object and closes the form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO.Ports;
using PhoneManager.Properties;
using ModemGSM;

namespace PhoneManager
{
    public partial class frmAnalyze : FrmDefault
    {

        // CMD
        private Label LblSmsInd;
        /// <summary>
        /// Like the other labels whose designer Tag is "CMD", this label reports one probe result
        /// only through its Image, which Analyser sets to disabled, On or Off.
        /// </summary>
        private Label LblHead;
        private Label LblAdress;
        private Label LblSto;
        private Label LblTextFormat;
        private Label LblClock;
        private Label LblPhone;
        private Label LblChar;
        private Label LblAlarms;
        private Label LblSignal;
        private Label LblOper;
        private Label LblStatus;
        private Label LblIndic;
        private Label LblLineInd;
        private Label LblModel;

        /// <summary>
        /// Analyser disables all three buttons while it runs. Its DoEvents calls still process
        /// clicks, so without this a retry, register or close could start in the middle of a probe
        /// sequence.
        /// </summary>
        private Button BntClose;
        private Button BntRegister;
        private Button BntTry;
        private Label LblBat;
        private Label LblRestSet;
        private Label LblSentMsg;
        private Label LblBrodc;
        private Label LblStoSent;
        private Label LblstoWri;
        private Label LblMsgServ;
        private Label LblStoDel;
        private Label LblReadmsg;
        private Label LblSaveSet;
        private Label LblListMsg;

        private PictureBox pictureBox1;
        private PictureBox pictureBox3;
        /// <summary>
        /// Analyser replaces this record on every run, so BntRegister_Click always saves and
        /// applies the results of the latest analysis.
        /// </summary>
        private ModelATCommands ThisModelATCommands;

        public frmAnalyze()
        {
            InitializeComponent();
        }

        private void BntClose_Click(System.Object sender, System.EventArgs e)
        {
            Close();
        }

        private void frmAnalyze_Shown(System.Object sender, System.EventArgs e)
        {
            // Shown fires on the UI thread and the probes block it, so pumping messages first lets
            // the form finish painting before the labels start changing.
            Application.DoEvents();
            Analyser();
        }

        private void Analyser()
        {
            Cursor = Cursors.WaitCursor;
            BntRegister.Enabled = false;
            BntTry.Enabled = false;
            BntClose.Enabled = false;


            // A new record is created on every run so that no flag from an earlier run survives
            // into the one that is saved.
            ThisModelATCommands = new ModelATCommands();

            // Setting each "CMD" label to the disabled image marks it as not yet tested, which
            // matters on a retry where old On and Off images would otherwise stay until that probe
            // ran again. Each matching control is cast to Label, so the "CMD" tag must only be
            // given to labels.
            foreach (Control ThisControl in PnlFrm.Controls)
            {
                if ((ThisControl.Tag != null))
                {
                    if ((ThisControl.Tag.ToString() == "CMD"))
                    {
                        ((Label)ThisControl).Image = Resources.OnOffDisabled;
                    }
                }
            }


            // Every probe follows the same three steps: ask the modem, store the boolean in the
            // record, then show On or Off. The DoEvents after each one repaints that label before
            // the next blocking probe starts. The probes run one after another in a fixed order.
            ThisModelATCommands.ModelCMD = SharedLib.ModemGSM.AnaliseModemCommand(AnalyzerCMDEnum.Model);
            LblModel.Image = (ThisModelATCommands.ModelCMD ? Resources.On : Resources.Off);
            Application.DoEvents();

            ThisModelATCommands.LineIdentificationCMD = SharedLib.ModemGSM.AnaliseModemCommand(AnalyzerCMDEnum.LineIdentification);
            LblLineInd.Image = (ThisModelATCommands.LineIdentificationCMD ? Resources.On : Resources.Off);
            Application.DoEvents();

            ThisModelATCommands.IndicatorControlCMD = SharedLib.ModemGSM.AnaliseModemCommand(AnalyzerCMDEnum.IndicatorControl);
            LblIndic.Image = (ThisModelATCommands.IndicatorControlCMD ? Resources.On : Resources.Off);
            Application.DoEvents();

            ThisModelATCommands.ActiveStatusCMD = SharedLib.ModemGSM.AnaliseModemCommand(AnalyzerCMDEnum.ActiveStatus);
            LblStatus.Image = (ThisModelATCommands.ActiveStatusCMD ? Resources.On : Resources.Off);
            Application.DoEvents();

            ThisModelATCommands.PreferredOperatorCMD = SharedLib.ModemGSM.AnaliseModemCommand(AnalyzerCMDEnum.PrefOperator);
            LblOper.Image = (ThisModelATCommands.PreferredOperatorCMD ? Resources.On : Resources.Off);
            Application.DoEvents();

            ThisModelATCommands.SignalQualityCMD = SharedLib.ModemGSM.AnaliseModemCommand(AnalyzerCMDEnum.Sginal);
            LblSignal.Image = (ThisModelATCommands.SignalQualityCMD ? Resources.On : Resources.Off);
            Application.DoEvents();

            ThisModelATCommands.CharSetsCMD = SharedLib.ModemGSM.AnaliseModemCommand(AnalyzerCMDEnum.ChatSet);
            LblChar.Image = (ThisModelATCommands.CharSetsCMD ? Resources.On : Resources.Off);
            Application.DoEvents();

            ThisModelATCommands.PhoneBookCMD = SharedLib.ModemGSM.AnaliseModemCommand(AnalyzerCMDEnum.Phonebook);
            LblPhone.Image = (ThisModelATCommands.PhoneBookCMD ? Resources.On : Resources.Off);
            Application.DoEvents();

            ThisModelATCommands.ClockCMD = SharedLib.ModemGSM.AnaliseModemCommand(AnalyzerCMDEnum.Clock);
            LblClock.Image = (ThisModelATCommands.ClockCMD ? Resources.On : Resources.Off);
            Application.DoEvents();

            ThisModelATCommands.AlarmCMD = SharedLib.ModemGSM.AnaliseModemCommand(AnalyzerCMDEnum.Alarms);
            LblAlarms.Image = (ThisModelATCommands.AlarmCMD ? Resources.On : Resources.Off);
            Application.DoEvents();

            ThisModelATCommands.BatteryLevelCMD = SharedLib.ModemGSM.AnaliseModemCommand(AnalyzerCMDEnum.Battery);
            LblBat.Image = (ThisModelATCommands.BatteryLevelCMD ? Resources.On : Resources.Off);
            Application.DoEvents();

            // Sub menú SMS
            ThisModelATCommands.SMSFormatCMD = SharedLib.ModemGSM.AnaliseModemCommand(AnalyzerCMDEnum.SMSFormat);
            LblTextFormat.Image = (ThisModelATCommands.SMSFormatCMD ? Resources.On : Resources.Off);
            // When the format command answers, the SMS format is checked further. The PDU check
            // runs first and its return value is not used here. The text-format check then
            // overwrites SMSFormatCMD, so a modem that answers the format probe but fails the text
            // check ends up shown as Off.
            if (ThisModelATCommands.SMSFormatCMD)
            {
                SharedLib.ModemGSM.SMSReadExistPDUFormat();
                ThisModelATCommands.SMSFormatCMD = SharedLib.ModemGSM.SMSReadExistTextFormat();
                LblTextFormat.Image = (ThisModelATCommands.SMSFormatCMD ? Resources.On : Resources.Off);
            }
            else
            {
                // When the format probe fails, both SMS format flags on the shared modem are
                // cleared here, so they cannot keep values left over from an earlier run.
                SharedLib.ModemGSM.ExistSMSPDU = false;
                SharedLib.ModemGSM.ExistSMSText = false;
            }
            Application.DoEvents();

            // From here on, the remaining SMS probes use the same three steps as the first block
            // and do not depend on the format result above.
            ThisModelATCommands.SMSStoragesCMD = SharedLib.ModemGSM.AnaliseModemCommand(AnalyzerCMDEnum.SMSStorage);
            LblSto.Image = (ThisModelATCommands.SMSStoragesCMD ? Resources.On : Resources.Off);
            Application.DoEvents();

            ThisModelATCommands.SMSAdressServiceCMD = SharedLib.ModemGSM.AnaliseModemCommand(AnalyzerCMDEnum.SMSAdress);
            LblAdress.Image = (ThisModelATCommands.SMSAdressServiceCMD ? Resources.On : Resources.Off);
            Application.DoEvents();

            ThisModelATCommands.SMSShowHeadCMD = SharedLib.ModemGSM.AnaliseModemCommand(AnalyzerCMDEnum.SMSHeard);
            LblHead.Image = (ThisModelATCommands.SMSShowHeadCMD ? Resources.On : Resources.Off);
            Application.DoEvents();

            ThisModelATCommands.SMSConfigIndicationsCMD = SharedLib.ModemGSM.AnaliseModemCommand(AnalyzerCMDEnum.SMSIndicator);
            LblSmsInd.Image = (ThisModelATCommands.SMSConfigIndicationsCMD ? Resources.On : Resources.Off);
            Application.DoEvents();

            ThisModelATCommands.SMSSaveSettingsCMD = SharedLib.ModemGSM.AnaliseModemCommand(AnalyzerCMDEnum.SMSSaveSettings);
            LblSaveSet.Image = (ThisModelATCommands.SMSSaveSettingsCMD ? Resources.On : Resources.Off);
            Application.DoEvents();

            ThisModelATCommands.SMSRestoreSettingsCMD = SharedLib.ModemGSM.AnaliseModemCommand(AnalyzerCMDEnum.SMSRestoreSettings);
            LblRestSet.Image = (ThisModelATCommands.SMSRestoreSettingsCMD ? Resources.On : Resources.Off);
            Application.DoEvents();

            ThisModelATCommands.SMSMessageServiceCMD = SharedLib.ModemGSM.AnaliseModemCommand(AnalyzerCMDEnum.SMSMessageService);
            LblMsgServ.Image = (ThisModelATCommands.SMSMessageServiceCMD ? Resources.On : Resources.Off);
            Application.DoEvents();

            ThisModelATCommands.SMSBroadcastMessageCMD = SharedLib.ModemGSM.AnaliseModemCommand(AnalyzerCMDEnum.SMSBroadcastMessage);
            LblBrodc.Image = (ThisModelATCommands.SMSBroadcastMessageCMD ? Resources.On : Resources.Off);
            Application.DoEvents();

            ThisModelATCommands.SMSListMessageCMD = SharedLib.ModemGSM.AnaliseModemCommand(AnalyzerCMDEnum.SMSListMessage);
            LblListMsg.Image = (ThisModelATCommands.SMSListMessageCMD ? Resources.On : Resources.Off);
            Application.DoEvents();

            ThisModelATCommands.SMSReadMessageCMD = SharedLib.ModemGSM.AnaliseModemCommand(AnalyzerCMDEnum.SMSReadMessage);
            LblReadmsg.Image = (ThisModelATCommands.SMSReadMessageCMD ? Resources.On : Resources.Off);
            Application.DoEvents();

            ThisModelATCommands.SMSSendMessageCMD = SharedLib.ModemGSM.AnaliseModemCommand(AnalyzerCMDEnum.SMSSendMessage);
            LblSentMsg.Image = (ThisModelATCommands.SMSSendMessageCMD ? Resources.On : Resources.Off);
            Application.DoEvents();

            ThisModelATCommands.SMSSendMessageStorageCMD = SharedLib.ModemGSM.AnaliseModemCommand(AnalyzerCMDEnum.SMSSendMessageStorage);
            LblStoSent.Image = (ThisModelATCommands.SMSSendMessageStorageCMD ? Resources.On : Resources.Off);
            Application.DoEvents();

            ThisModelATCommands.SMSWriteMessageStorageCMD = SharedLib.ModemGSM.AnaliseModemCommand(AnalyzerCMDEnum.SMSWriteMessageStorage);
            LblstoWri.Image = (ThisModelATCommands.SMSWriteMessageStorageCMD ? Resources.On : Resources.Off);
            Application.DoEvents();

            ThisModelATCommands.SMSDeleteMessageStorageCMD = SharedLib.ModemGSM.AnaliseModemCommand(AnalyzerCMDEnum.SMSDeleteMessageStorage);
            LblStoDel.Image = (ThisModelATCommands.SMSDeleteMessageStorageCMD ? Resources.On : Resources.Off);
            Application.DoEvents();

            // The cursor and buttons are restored only after the last probe, once the record is
            // complete and safe to register.
            Cursor = Cursors.Default;
            BntRegister.Enabled = true;
            BntTry.Enabled = true;
            BntClose.Enabled = true;

        }

        /// <summary>
        /// A retry runs the full sequence again and replaces the record, so a partial or failed
        /// earlier result is discarded and not merged with the new one.
        /// </summary>
        private void BntTry_Click(System.Object sender, System.EventArgs e)
        {
            Analyser();
        }

        private void BntRegister_Click(object sender, System.EventArgs e)
        {
            // The register file name comes from the modem's IMEI, so registering the same phone
            // again produces the same name.
            string PhoneFileName = SharedLib.CreateNameRegisterPhone(SharedLib.ModemGSM.IMEI);
            // The record is saved before it is applied to the shared modem object, and then the
            // form closes. The form is not reopened with these results.
            SharedLib.SaveRegisterPhoneFileName(ThisModelATCommands, PhoneFileName);
            SharedLib.ModemGSM.SetValidsAtCommand(ThisModelATCommands);
            Close();
        }
    }
}
