using System;
using System.Windows.Forms;
using PhoneManager.LanguageText;

namespace PhoneManager
{
    /// <summary>
    /// Adds one contact to the SIM and/or the phone memory from the phonebook editor, and to
    /// SharedLib.PhonesBook.
    /// </summary>
    public partial class FrmAddPhone : FrmDefault
    {
        int QtdSIM = 0;
        int QtdPhone = 0;

        public FrmAddPhone()
        {
            InitializeComponent();
        }

        private void BntCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Counts what each storage holds, as FrmPhoneBook does, for the capacity check.
        /// </summary>
        private void FrmAddPhone_Load(object sender, EventArgs e)
        {
            foreach (PhoneBook item in SharedLib.PhonesBook)
            {
                if (item.SIMIndex != "")
                    QtdSIM++;
                if (item.PhoneIndex != "")
                    QtdPhone++;
            }
            LblQtdPhone.Text = QtdPhone.ToString() + "/" + SharedLib.PhoneBookMEMRanger.Max.ToString();
            LblQtdSIM.Text = QtdSIM.ToString() + "/" + SharedLib.PhoneBookSIMRanger.Max.ToString();

            SetMaxLength();
            BntSave.Enabled = false;
        }

        /// <summary>
        /// Name and number must fit every storage ticked; with none ticked, both. Text already
        /// typed is cut to the new limit.
        /// </summary>
        private void SetMaxLength()
        {
            bool bPhone = ChkPhone.Checked || !ChkSIM.Checked;
            bool bSim = ChkSIM.Checked || !ChkPhone.Checked;
            int name = int.MaxValue;
            int number = int.MaxValue;
            if (bPhone)
            {
                name = Math.Min(name, SharedLib.PhoneBookMEMNameMaxLength);
                number = Math.Min(number, SharedLib.PhoneBookMEMNumberMaxLength);
            }
            if (bSim)
            {
                name = Math.Min(name, SharedLib.PhoneBookSIMNameMaxLength);
                number = Math.Min(number, SharedLib.PhoneBookSIMNumberMaxLength);
            }
            TxtName.MaxLength = name;
            TxtNumber.MaxLength = number;
            if (TxtName.Text.Length > name)
                TxtName.Text = TxtName.Text.Substring(0, name);
            if (TxtNumber.Text.Length > number)
                TxtNumber.Text = TxtNumber.Text.Substring(0, number);
        }

        /// <summary>
        /// Saving needs a name, a number and at least one storage.
        /// </summary>
        private void EnableSave()
        {
            BntSave.Enabled = TxtName.Text.Trim() != "" && TxtNumber.Text.Trim() != "" && (ChkPhone.Checked || ChkSIM.Checked);
        }

        private void Txt_TextChanged(object sender, EventArgs e)
        {
            EnableSave();
        }

        /// <summary>
        /// A storage that is already full cannot be ticked.
        /// </summary>
        private void ChkPhone_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkPhone.Checked && QtdPhone >= SharedLib.PhoneBookMEMRanger.Max)
            {
                SharedLib.MsgAlert(ResourcesText.MsgErrMaxMemoryPhone);
                ChkPhone.Checked = false;
            }
            SetMaxLength();
            EnableSave();
        }

        private void ChkSIM_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkSIM.Checked && QtdSIM >= SharedLib.PhoneBookSIMRanger.Max)
            {
                SharedLib.MsgAlert(ResourcesText.MsgErrMaxMemorySIM);
                ChkSIM.Checked = false;
            }
            SetMaxLength();
            EnableSave();
        }

        /// <summary>
        /// Backspace, digits, '+', '#' and '*' are let through, every other key is swallowed.
        /// </summary>
        private void TxtNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 08 || e.KeyChar == '+' || e.KeyChar == '#' || e.KeyChar == '*')
                e.Handled = false;
            else if (e.KeyChar < '0' || e.KeyChar > '9')
                e.Handled = true;
        }

        /// <summary>
        /// Writes the phone first, then the SIM; a failure on the phone skips the SIM. Whatever was
        /// written is added to the list, and the form closes in every case, so a retry cannot
        /// store the contact twice.
        /// </summary>
        private void BntSave_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            SharedLib.StartWaitProcessThread();

            string Name = TxtName.Text.Trim();
            string Number = TxtNumber.Text.Trim();
            bool ErrorOnAct = false;

            // -1 means not stored there and becomes an empty index below.
            int RespPhoneInsert = -1;
            int RespSIMInsert = -1;

            if (ChkPhone.Checked)
            {
                RespPhoneInsert = SharedLib.ModemGSM.PBookPhoneInsert(Name, Number);
                ErrorOnAct = RespPhoneInsert < 0;
            }
            if (ChkSIM.Checked && !ErrorOnAct)
            {
                RespSIMInsert = SharedLib.ModemGSM.PBookSimInsert(Name, Number);
                ErrorOnAct = RespSIMInsert < 0;
            }

            SharedLib.EndWaitProcessThread();
            this.Cursor = Cursors.Default;

            if (RespPhoneInsert >= 0 || RespSIMInsert >= 0)
            {
                PhoneBook New = new PhoneBook();
                New.Name = Name;
                New.Number = Number;
                New.PhoneIndex = RespPhoneInsert < 0 ? "" : RespPhoneInsert.ToString();
                New.SIMIndex = RespSIMInsert < 0 ? "" : RespSIMInsert.ToString();
                SharedLib.PhonesBook.Add(New);
                SharedLib.PhonesBook.Sort(new OrderPhoneBook());
            }

            if (ErrorOnAct)
            {
                string S = String.Format(ResourcesText.ErrSaveAction, SharedLib.ModemGSM.Error) + "\n";
                S += ResourcesText.WordName + " : " + Name + "\n";
                S += ResourcesText.WordNumber + " : " + Number + "\n";
                SharedLib.MsgErro(S);
            }

            Close();
        }
    }
}
