using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using PhoneManager.LanguageText;

namespace PhoneManager
{
    /// <summary>
    /// Reads a file written by FrmBackup and adds the numbers the phone does not have to
    /// SharedLib.PhonesBook as pending entries (RestoreIndex above 0). The phonebook editor then
    /// opens, and its Save writes them to the phone.
    /// </summary>
    public partial class FrmRestore : FrmDefault
    {
        public FrmRestore()
        {
            InitializeComponent();
        }

        private void BntCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmRestore_Load(object sender, EventArgs e)
        {
            BntRestore.Enabled = false;
        }

        private void TxtFile_TextChanged(object sender, EventArgs e)
        {
            BntRestore.Enabled = TxtFile.Text.Trim() != "";
        }

        private void BntFind_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
                TxtFile.Text = openFileDialog.FileName;
        }

        /// <summary>
        /// A number already in the list, or met earlier in the file, is skipped. Restored entries
        /// get no storage index; the user picks phone or SIM in the editor.
        /// </summary>
        private void BntRestore_Click(object sender, EventArgs e)
        {
            List<PhoneBook> Saved;
            try
            {
                XmlSerializer xs = new XmlSerializer(typeof(List<PhoneBook>));
                using (StreamReader sr = new StreamReader(TxtFile.Text.Trim()))
                {
                    Saved = (List<PhoneBook>)xs.Deserialize(sr);
                }
            }
            catch (Exception ex)
            {
                SharedLib.MsgErro(ex.Message);
                return;
            }

            // Numbering continues after any entry still waiting from an earlier restore.
            int RestoreID = 0;
            foreach (PhoneBook item in SharedLib.PhonesBook)
            {
                if (item.RestoreIndex > RestoreID)
                    RestoreID = item.RestoreIndex;
            }

            int Qtd = 0;
            foreach (PhoneBook item in Saved)
            {
                string Number = item.Number;
                if (SharedLib.PhonesBook.Exists(delegate(PhoneBook p) { return p.Number == Number; }))
                    continue;

                RestoreID++;
                PhoneBook New = new PhoneBook();
                New.Name = item.Name;
                New.Number = item.Number;
                New.RestoreIndex = RestoreID;
                SharedLib.PhonesBook.Add(New);
                Qtd++;
            }

            if (Qtd == 0)
            {
                SharedLib.MsgAlert(ResourcesText.NoRestoreNumbers);
                return;
            }

            SharedLib.PhonesBook.Sort(new OrderPhoneBook());
            // Asks the main window to open the phonebook once this form has closed.
            SharedLib.ShowPhoneBook = true;
            Close();
        }
    }
}
