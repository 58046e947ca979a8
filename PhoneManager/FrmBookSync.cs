using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Google.GData.Contacts;
using Google.GData.Extensions;
using Microsoft.LiveFX.Client;
using Microsoft.LiveFX.ResourceModel;

using PhoneManager.LanguageText;

namespace PhoneManager
{
    /// <summary>
    /// Reads the contacts of the signed-in Live or Google account into SharedLib.LiveContacts or
    /// SharedLib.GoogleContacts, one LiveGooglePhoneBook per contact number, and shows how many
    /// were imported or changed.
    /// </summary>
    public partial class FrmBookSync : FrmDefault
    {
        public FrmBookSync()
        {
            InitializeComponent();
            SilentMode = false;
            TypeSync = BookSyncEnum.Live;
        }

        bool _SilentMode;
        /// <summary>
        /// In silent mode ShowDialog only does the work: no window and no message, so it can run
        /// from the status thread.
        /// </summary>
        public bool SilentMode
        {
            get { return _SilentMode; }
            set { _SilentMode = value; }
        }

        BookSyncEnum _TypeSync;
        public BookSyncEnum TypeSync
        {
            get { return _TypeSync; }
            set { _TypeSync = value; }
        }

        private int _QtdImport;
        private int _QtdChange;

        public new DialogResult ShowDialog()
        {
            if (SilentMode)
            {
                Sync();
                return DialogResult.OK;
            }
            return base.ShowDialog();
        }

        /// <summary>
        /// Returns false when the service could not be read; the list is then left as it was.
        /// </summary>
        private bool Sync()
        {
            _QtdImport = 0;
            _QtdChange = 0;

            List<LiveGooglePhoneBook> contacts = (TypeSync == BookSyncEnum.Live) ? SharedLib.LiveContacts : SharedLib.GoogleContacts;
            //linhas lidas nesta sincronizacao
            List<LiveGooglePhoneBook> read = new List<LiveGooglePhoneBook>();

            try
            {
                if (TypeSync == BookSyncEnum.Live)
                {
                    foreach (Contact c in SharedLib.LiveOpeEnv.Contacts)
                    {
                        foreach (ContactPhone phone in c.Resource.PhoneNumbers)
                        {
                            SyncNumber(contacts, read, c.Resource.Id, c.Resource.DisplayName, phone.Value, phone.Type);
                        }
                    }
                }
                else if (TypeSync == BookSyncEnum.Goolgle)
                {
                    ContactsQuery query = new ContactsQuery(ContactsQuery.CreateContactsUri("default"));
                    ContactsFeed feed = SharedLib.Googleservice.Query(query);
                    foreach (ContactEntry entry in feed.Entries)
                    {
                        foreach (PhoneNumber phone in entry.Phonenumbers)
                        {
                            // The type is the part of the relation after '#', e.g. "mobile".
                            SyncNumber(contacts, read, entry.Id, entry.Title, phone.Value, phone.Rel.Substring(phone.Rel.LastIndexOf('#') + 1));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (!SilentMode)
                {
                    SharedLib.MsgErro(ex.Message);
                }
                return false;
            }

            // Numbers gone from the account are dropped, unless they are already on the phone or SIM.
            contacts.RemoveAll(delegate(LiveGooglePhoneBook c)
            {
                return !read.Contains(c) && c.PhoneIndex == "" && c.SIMIndex == "";
            });

            return true;
        }

        /// <summary>
        /// Adds the number as a new row or updates the row kept from the last sync; a new or
        /// changed row is marked not synced.
        /// </summary>
        private void SyncNumber(List<LiveGooglePhoneBook> contacts, List<LiveGooglePhoneBook> read, string id, string name, string number, string type)
        {
            // A second number of the same type in one contact gets its own key.
            string numberType = type;
            for (int i = 2; read.Exists(delegate(LiveGooglePhoneBook c) { return c.OriginalID == id && c.OriginalNumberType == numberType; }); i++)
            {
                numberType = type + " " + i.ToString();
            }

            LiveGooglePhoneBook cont = SharedLib.FindPhoneByFromLiveGoogleID(TypeSync, numberType, id);

            if (cont == null)
            {
                cont = new LiveGooglePhoneBook();
                cont.OriginalID = id;
                cont.OriginalFrom = TypeSync;
                cont.OriginalNumberType = numberType;
                cont.OriginalName = name;
                cont.OriginalNumber = number;
                cont.Name = "";
                cont.Number = "";
                cont.PhoneIndex = "";
                cont.SIMIndex = "";
                cont.IsSync = false;
                contacts.Add(cont);
                _QtdImport++;
            }
            else if (cont.OriginalName != name || cont.OriginalNumber != number)
            {
                cont.OriginalName = name;
                cont.OriginalNumber = number;
                cont.IsSync = false;
                _QtdChange++;
            }

            read.Add(cont);
        }

        private void FrmBookSync_Load(object sender, EventArgs e)
        {
            this.Text = ResourcesText.TitSync;
            BntOK.Text = ResourcesText.WordOK;
            if (TypeSync == BookSyncEnum.Live)
            {
                LblTitSync.Text = "Live";
                PctImage.Image = PhoneManager.Properties.Resources.live;
            }
            else
            {
                LblTitSync.Text = "Google";
                PctImage.Image = PhoneManager.Properties.Resources.GOOGLE;
            }

            this.Cursor = Cursors.WaitCursor;
            if (!Sync())
            {
                this.Cursor = Cursors.Default;
                Close();
                return;
            }
            this.Cursor = Cursors.Default;

            if (TypeSync == BookSyncEnum.Live)
            {
                LblReport.Text = string.Format(ResourcesText.LiveImport, _QtdImport) + "\n" +
                    (_QtdChange > 0 ? string.Format(ResourcesText.LiveChange, _QtdChange) : ResourcesText.LiveNoChange);
            }
            else
            {
                LblReport.Text = string.Format(ResourcesText.GoogleImport, _QtdImport) + "\n" +
                    (_QtdChange > 0 ? string.Format(ResourcesText.GoogleChange, _QtdChange) : ResourcesText.GoogleNoChange);
            }

            // Contacts waiting to be sent make the main window open the phonebook sync next.
            SharedLib.ShowPhoneSync = SharedLib.GetQtdNotSyncContacts() > 0;
        }

        private void BntOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
