using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using PhoneManager.LanguageText;

namespace PhoneManager
{
    /// <summary>
    /// Saves the phonebook just read from the phone (SharedLib.PhonesBook) to a file the user
    /// picks. FrmRestore reads the file back.
    /// </summary>
    public partial class FrmBackup : FrmDefault
    {
        public FrmBackup()
        {
            InitializeComponent();
        }

        private void BntCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The count caption from the resources holds the place of the number: "{0} contact(s)".
        /// </summary>
        private void FrmBackup_Load(object sender, EventArgs e)
        {
            LblQtd.Text = String.Format(LblQtd.Text, SharedLib.PhonesBook.Count);
            BntBackup.Enabled = false;
        }

        private void TxtFile_TextChanged(object sender, EventArgs e)
        {
            BntBackup.Enabled = TxtFile.Text.Trim() != "";
        }

        private void BntFind_Click(object sender, EventArgs e)
        {
            if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                TxtFile.Text = saveFileDialog.FileName;
        }

        /// <summary>
        /// The file is the list serialized as XML: name, number and the indexes of each entry.
        /// </summary>
        private void BntBackup_Click(object sender, EventArgs e)
        {
            string FileName = TxtFile.Text.Trim();
            try
            {
                XmlSerializer xs = new XmlSerializer(typeof(List<PhoneBook>));
                using (StreamWriter sw = new StreamWriter(FileName))
                {
                    xs.Serialize(sw, SharedLib.PhonesBook);
                }
            }
            catch (Exception ex)
            {
                SharedLib.MsgErro(ex.Message);
                return;
            }
            SharedLib.MsgAlert(String.Format(ResourcesText.SaveOkPhonebook, FileName));
            Close();
        }
    }
}
