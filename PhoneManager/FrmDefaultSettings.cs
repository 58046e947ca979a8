/*
 * Lets the user view, reset and save the program's default settings. On load, LoadDefault first
 * fills every control from a new DefaultSeetings object, and the handler then overwrites those
 * values with the ones stored in Properties.Settings.Default. The Load button reapplies the
 * DefaultSeetings values without saving anything. Save writes every control back to the settings,
 * persists them through SharedLib.SaveSettings, sets SharedLib.ChangeDefaultSet and closes. Stored
 * timeouts are the shown value times 1000, and stored Google, Live and SMS polling values are the
 * shown value times 60.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;


namespace PhoneManager
{
	public partial class FrmDefaultSettings : FrmDefault
	{

		public FrmDefaultSettings()
		{
			InitializeComponent();
		}
		
		void PnlFrmPaint(object sender, PaintEventArgs e)
		{
			
		}
		
		void BntCloseClick(object sender, EventArgs e)
		{
			this.Close();
		}
		
		void FrmDefaultSettingsLoad(object sender, EventArgs e)
		{
			// LoadDefault has to run first because it fills the Items of the three SIM/phone combo
			// boxes. The SelectedItem assignments further down can only pick an entry that is
			// already in the list.
			LoadDefault();
			ChkAutoDetect.Checked = Properties.Settings.Default.DefaultAutoDetect;
			UpDnBattery.Value = Properties.Settings.Default.DefaultBatteryMinLevel;
			UpDnPBookPage.Value = Properties.Settings.Default.DefaultBookItemsOfPage;
			CboPBookCharSet.SelectedItem = Properties.Settings.Default.DefaultCharSet;
			// At save time the operator code gets one trailing X per DDD digit, and removing them
			// here shows only the digits. For example, stored "21XX" is shown as "21".
			TxtCodeCallOpe.Text = Properties.Settings.Default.DefaultCodeOper.Replace("X","");
			CboDTF.SelectedItem = Properties.Settings.Default.DefaultDateFmt;
			UpDnDelayCMD.Value = Properties.Settings.Default.DefaultDelayCommand;
			UpDnWPhone.Value = Properties.Settings.Default.DefaultLengthCelPhone;
			UpDnWDDD.Value = Properties.Settings.Default.DefaultLengthCodeDDD;
			// Integer division converts the stored value to the shown unit, for example 8000
			// becomes 8. A result outside the control's Minimum and Maximum makes the Value
			// assignment throw ArgumentOutOfRangeException.
			UpDnOpenTM.Value = Properties.Settings.Default.DefaultOpenTimeOut / 1000;
			// Stored seconds are shown as minutes, for example 3600 becomes 60.
			UpDnPollGoogle.Value = Properties.Settings.Default.DefaultPollingGoogle / 60;
			UpDnPollLive.Value = Properties.Settings.Default.DefaultPollingLive / 60;
			UpDnPollModem.Value = Properties.Settings.Default.DefaultPollingModem;
			UpDnPollSMS.Value = Properties.Settings.Default.DefaultPollingSMS / 60;
			UpDnReadTM.Value = Properties.Settings.Default.DefaultReadTimeout / 1000;
			CboSMSCharSet.SelectedItem = Properties.Settings.Default.DefaultSMSCharSet;
			
			// Only the stored code "ME" selects the phone entry. Every other value leaves SIM
			// selected.
			this.CboSMSReadDelete.SelectedItem = PhoneManager.LanguageText.ResourcesText.WordSIM;
			if (Properties.Settings.Default.DefaultSMSReadDelete == "ME")
				this.CboSMSReadDelete.SelectedItem = PhoneManager.LanguageText.ResourcesText.WordPhone;
			
			this.CboSMSReceiver.SelectedItem = PhoneManager.LanguageText.ResourcesText.WordSIM;
			if (Properties.Settings.Default.DefaultSMSReceiver == "ME")
				this.CboSMSReceiver.SelectedItem = PhoneManager.LanguageText.ResourcesText.WordPhone;
			
			this.CboSMSWriteSend.SelectedItem = PhoneManager.LanguageText.ResourcesText.WordSIM;
			if (Properties.Settings.Default.DefaultSMSWriteSend == "ME")
				this.CboSMSWriteSend.SelectedItem = PhoneManager.LanguageText.ResourcesText.WordPhone;
			
			UpDnSyncPage.Value = Properties.Settings.Default.DefaultSyncItemsOfPage;
			UpDnWriteTM.Value = Properties.Settings.Default.DefaultWriteTimeout / 1000;
			
			// The window title combines the localized prefix with the model name taken from
			// SharedLib.ModemGSM.
			this.Text = PhoneManager.LanguageText.ResourcesText.DefaultFor + " " + SharedLib.ModemGSM.Model;
		}
		
		/// <summary>
		/// Reads the built-in defaults from a new DefaultSeetings instance into the controls, using
		/// the same unit conversions and SIM/phone mapping as the load handler.
		/// </summary>
		void LoadDefault() {
			
			DefaultSeetings Config = new DefaultSeetings();
			
			ChkAutoDetect.Checked = Config.AutoDetect;
			UpDnBattery.Value = Config.BatteryLevel;
			UpDnPBookPage.Value = Config.PageItemsPhonebook;
			CboPBookCharSet.SelectedItem = Config.CharSetPhonebook;
			TxtCodeCallOpe.Text = Config.CallCodeOper.Replace("X","");
			CboDTF.SelectedItem = Config.DateFormat;
			UpDnDelayCMD.Value = Config.DelayCmd;
			UpDnWPhone.Value = Config.StdLenPhone;
			UpDnWDDD.Value = Config.StdLenDDD;
			UpDnOpenTM.Value = Config.OpenTimeOut / 1000;
			UpDnPollGoogle.Value = Config.PoollingGoogle / 60;
			UpDnPollLive.Value = Config.PoollingLive / 60;
			UpDnPollModem.Value = Config.PoollingModem;
			UpDnPollSMS.Value = Config.PoollingSMS / 60;
			UpDnReadTM.Value = Config.ReadTimeOut / 1000;
			CboSMSCharSet.SelectedItem = Config.CharSetSMS;
			
			// Clearing first keeps repeated calls, such as from the Load button, from adding
			// duplicate SIM/phone entries.
			CboSMSReadDelete.Items.Clear();
			CboSMSReadDelete.Items.Add(PhoneManager.LanguageText.ResourcesText.WordSIM);
			CboSMSReadDelete.Items.Add(PhoneManager.LanguageText.ResourcesText.WordPhone);
			CboSMSReadDelete.SelectedItem = PhoneManager.LanguageText.ResourcesText.WordSIM;
			if (Config.SMSReadDelete == "ME")
				CboSMSReadDelete.SelectedItem = PhoneManager.LanguageText.ResourcesText.WordPhone;

			CboSMSReceiver.Items.Clear();
			CboSMSReceiver.Items.Add(PhoneManager.LanguageText.ResourcesText.WordSIM);
			CboSMSReceiver.Items.Add(PhoneManager.LanguageText.ResourcesText.WordPhone);
			CboSMSReceiver.SelectedItem = PhoneManager.LanguageText.ResourcesText.WordSIM;
			if (Config.SMSReceiver == "ME")
				CboSMSReceiver.SelectedItem = PhoneManager.LanguageText.ResourcesText.WordPhone;
						
			CboSMSWriteSend.Items.Clear();
			CboSMSWriteSend.Items.Add(PhoneManager.LanguageText.ResourcesText.WordSIM);
			CboSMSWriteSend.Items.Add(PhoneManager.LanguageText.ResourcesText.WordPhone);
			CboSMSWriteSend.SelectedItem = PhoneManager.LanguageText.ResourcesText.WordSIM;
			if (Config.SMSWriteSend == "ME")
				CboSMSWriteSend.SelectedItem = PhoneManager.LanguageText.ResourcesText.WordPhone;
			
			UpDnSyncPage.Value = Config.PageItemsSync;
			UpDnWriteTM.Value = Config.WriteTimeOut / 1000;
			
		}
		
		/// <summary>
		/// Only the controls are reset here. The stored settings stay unchanged until Save is
		/// clicked.
		/// </summary>
		void BntLoadClick(object sender, EventArgs e)
		{
			LoadDefault();
		}

		void BntSaveClick(object sender, EventArgs e)
		{
			Properties.Settings.Default.DefaultAutoDetect = ChkAutoDetect.Checked;
			Properties.Settings.Default.DefaultBatteryMinLevel = (int)UpDnBattery.Value;
			Properties.Settings.Default.DefaultBookItemsOfPage = (int)UpDnPBookPage.Value;
			Properties.Settings.Default.DefaultCharSet = CboPBookCharSet.Text;
			// Appends one X per DDD digit, so "21" with UpDnWDDD at 3 is stored as "21XXX". The
			// load code strips these X characters again.
			Properties.Settings.Default.DefaultCodeOper = TxtCodeCallOpe.Text + "".PadLeft((int)UpDnWDDD.Value,'X');
			Properties.Settings.Default.DefaultDateFmt = CboDTF.Text;
			Properties.Settings.Default.DefaultDelayCommand = (int)UpDnDelayCMD.Value;
			Properties.Settings.Default.DefaultLengthCelPhone = (int)UpDnWPhone.Value;
			Properties.Settings.Default.DefaultLengthCodeDDD = (int)UpDnWDDD.Value;
			// Shown seconds are stored times 1000, so 8 becomes 8000.
			Properties.Settings.Default.DefaultOpenTimeOut = (int)UpDnOpenTM.Value * 1000 ;
			Properties.Settings.Default.DefaultPollingGoogle = (int)UpDnPollGoogle.Value * 60;
			Properties.Settings.Default.DefaultPollingLive = (int)UpDnPollLive.Value * 60;
			Properties.Settings.Default.DefaultPollingModem = (int)UpDnPollModem.Value;
			Properties.Settings.Default.DefaultPollingSMS = (int)UpDnPollSMS.Value * 60;
			Properties.Settings.Default.DefaultReadTimeout = (int)UpDnReadTM.Value * 1000;
			Properties.Settings.Default.DefaultSMSCharSet = CboSMSCharSet.Text;
			
			// "SM" is written unless the shown text equals the localized phone word, which writes
			// "ME" instead. This is the reverse of the mapping used when loading.
			Properties.Settings.Default.DefaultSMSReadDelete = "SM";
			if (CboSMSReadDelete.Text == PhoneManager.LanguageText.ResourcesText.WordPhone)
				Properties.Settings.Default.DefaultSMSReadDelete = "ME";

			Properties.Settings.Default.DefaultSMSReceiver = "SM";
			if (CboSMSReceiver.Text == PhoneManager.LanguageText.ResourcesText.WordPhone)
				Properties.Settings.Default.DefaultSMSReceiver = "ME";

			Properties.Settings.Default.DefaultSMSWriteSend = "SM";
			if (CboSMSWriteSend.Text == PhoneManager.LanguageText.ResourcesText.WordPhone)
				Properties.Settings.Default.DefaultSMSWriteSend = "ME";
			
			Properties.Settings.Default.DefaultSyncItemsOfPage = (int)UpDnSyncPage.Value;
			Properties.Settings.Default.DefaultWriteTimeout = (int)UpDnWriteTM.Value * 1000;

			// The settings are persisted before the flag is set and the form closes.
			SharedLib.SaveSettings();
			SharedLib.ChangeDefaultSet = true;
			this.Close();
		}
		
		void UpDnWDDDValueChanged(object sender, EventArgs e)
		{
			// Previews the placeholder suffix, so a value of 3 shows "+ XXX". It updates only when
			// the value changes.
			LblOpeComp.Text = "+ " + "".PadLeft((int)UpDnWDDD.Value,'X');
		}
		
		void TxtCodeCallOpeKeyPress(object sender, KeyPressEventArgs e)
		{
			// KeyChar 8 is backspace, which is allowed so digits can be erased. Besides backspace,
			// only the digits 0 to 9 are accepted, and every other key is marked handled and
			// dropped.
			if (e.KeyChar == 8) {
				e.Handled = false;
			} else {
				if (e.KeyChar >= '0' && e.KeyChar <= '9') {
					e.Handled = false;
				} else {
					e.Handled = true;
				}
			}
		}

		
	}
}
