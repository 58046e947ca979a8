/*
 * Shows the Live and Google contacts kept in SharedLib as a paged, filtered list of
 * UCSyncPhonebook rows, and writes the rows the user changed to the phone and SIM phone books
 * through the modem. When the form is shown, the two lists are merged into SyncContacts and
 * sorted. CalcPages counts the matches to size the page spinner, and LoadContacts rebuilds the
 * panel for the current page from SyncContacts. The filter links, letter links and search picture
 * set Filter, FindLetter or FindText and reload with a recount, while paging reloads without one.
 * Row events keep QtdPhone and QtdSIM within the memory limits, and BntSave_Click updates the
 * modem, PhonesBook and the contact lists before saving the books and rebuilding the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ModemGSM;
using System.Threading;
using Google.GData.Contacts;
using Google.GData.Client;
using Google.GData.Extensions;
using Microsoft.LiveFX.Client;
using Microsoft.LiveFX.ResourceModel;

using PhoneManager.LanguageText;

namespace PhoneManager
{
    public partial class FrmSyncContacts : PhoneManager.FrmDefault
    {
        /// <summary>
        /// Released by the Dispose override only when it is not null.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Number of SIM entries in PhonesBook plus the new SIM writes the rows currently request.
        /// LoadContacts resets it and UPB_EventUCSyncPhonebook adjusts it, and LblQtdSIM shows it
        /// against PhoneBookSIMRanger.Max.
        /// </summary>
        private int QtdSIM = 0;
        /// <summary>
        /// Same as QtdSIM for phone memory, checked against PhoneBookMEMRanger.Max and shown in
        /// LblQtdPhone.
        /// </summary>
        private int QtdPhone = 0;
        /// <summary>
        /// Letras que devem ser filtradas a partir do nome do contato
        /// </summary>
        private string FindLetter = "";
        /// <summary>
        /// Texto para ser filtrado a partir do nome do contato
        /// </summary>
        private string FindText = "";
        //Indica que a paginacao esta sendo recalculada; enquanto verdadeiro nao recarrega os contatos
        private bool InCalcPages = false;

        //Lista temporaria com os contatos do Google e Live
        private System.Collections.Generic.List<LiveGooglePhoneBook> SyncContacts = new System.Collections.Generic.List<LiveGooglePhoneBook>();

        /// <summary>
        /// Only builds the controls. The contacts are loaded in FrmSyncContacts_Shown, once the
        /// form is visible.
        /// </summary>
        public FrmSyncContacts()
        {
            InitializeComponent();
           
        }

        /// <summary>
        /// Holds the enum's default value until a filter link is clicked. The switches in CalcPages
        /// and LoadContacts have no default branch, so a value outside their four cases keeps show
        /// true.
        /// </summary>
        private FilterTypeEnum filter;

        /// <summary>
        /// Read by CalcPages and LoadContacts. Setting it does not reload anything, so the link
        /// handlers call LoadContacts(true) right after.
        /// </summary>
        public FilterTypeEnum Filter
        {
            get
            {
                return this.filter;
            }
            set
            {
                this.filter = value;
            }
        }

        /// <summary>
        /// Closes without running the save path, so row edits that were not saved are not written.
        /// </summary>
        private void BntCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// True when the contact's phone or SIM entry was deleted or no longer holds its name and
        /// number, the check LoadContacts makes under NotSync.
        /// </summary>
        private static bool IsEntryChanged(LiveGooglePhoneBook cont)
        {
            // Both lookups run even when an index is empty. Each result is used only when its
            // index is not empty.
            PhoneBook pb = SharedLib.FindPhoneByID(cont.PhoneIndex, false);
            PhoneBook sm = SharedLib.FindPhoneByID(cont.SIMIndex, true);
            // Example: a PhoneIndex of "3" whose entry now holds a different number gives true. A
            // contact with both indexes empty always gives false.
            return (cont.PhoneIndex != "" && (pb == null || cont.Name != pb.Name || cont.Number != pb.Number)) ||
                (cont.SIMIndex != "" && (sm == null || cont.Name != sm.Name || cont.Number != sm.Number));
        }

        /// <summary>
        /// calcula a quantidade de paginas de acordo com o filtro
        /// </summary>
        /// <param name="IniPage">Pagina que deve apontar depois do calculo</param>
        private void CalcPages(int IniPage)
        {
            // Counts the matches across both SharedLib lists. The count decides how many pages the
            // spinner allows.
            int qtd = 0;
            bool show = true;

            // This counts matches from the Live and Google lists using the source, sync and search
            // filters. Under NotSync it re-checks the phone-book entries the way LoadContacts does.
            foreach (LiveGooglePhoneBook cont in SharedLib.LiveContacts)
            {
                // Reset for each contact, so one contact's result never carries over to the next.
                show = true;

                switch (this.Filter)
                {
                    case FilterTypeEnum.NotSync:
                        // A synced contact whose phone or SIM entry was deleted or changed counts too.
                        show = !cont.IsSync || IsEntryChanged(cont);
                        break;
                    case FilterTypeEnum.Live:
                        show = (cont.OriginalFrom == BookSyncEnum.Live);
                        break;
                    case FilterTypeEnum.Google:
                        show = (cont.OriginalFrom == BookSyncEnum.Goolgle);
                        break;
                    case FilterTypeEnum.LiveGoogle:
                        show = true;
                        break;
                }

                // A letter search takes priority, and the text search is used only when no letter
                // is set. The letter is compared against the start of the upper-cased, trimmed
                // name.
                if (this.FindLetter != "")
                {
                    if (!cont.OriginalName.ToUpper().Trim().StartsWith(this.FindLetter))
                    {
                        show = false;
                    }
                }
                else if (this.FindText != "")
                {
                    // FindText was already upper-cased and trimmed in PctPesq_Click. Here the name
                    // is upper-cased but not trimmed, and any position of the text counts as a
                    // match.
                    if (cont.OriginalName.ToUpper().IndexOf(this.FindText) < 0)
                    {
                        show = false;
                    }
                }

                if (show)
                {
                    qtd++;
                }
            }

            // Applies the same tests to the Google list. Both loops must stay in step with the
            // tests in LoadContacts, or the page count will not match the rows shown.
            foreach (LiveGooglePhoneBook cont in SharedLib.GoogleContacts)
            {
                show = true;

                switch (this.Filter)
                {
                    case FilterTypeEnum.NotSync:
                        // A synced contact whose phone or SIM entry was deleted or changed counts too.
                        show = !cont.IsSync || IsEntryChanged(cont);
                        break;
                    case FilterTypeEnum.Live:
                        show = (cont.OriginalFrom == BookSyncEnum.Live);
                        break;
                    case FilterTypeEnum.Google:
                        show = (cont.OriginalFrom == BookSyncEnum.Goolgle);
                        break;
                    case FilterTypeEnum.LiveGoogle:
                        show = true;
                        break;
                }

                if (this.FindLetter != "")
                {
                    if (!cont.OriginalName.ToUpper().Trim().StartsWith(this.FindLetter))
                    {
                        show = false;
                    }
                }
                else if (this.FindText != "")
                {
                    if (cont.OriginalName.ToUpper().IndexOf(this.FindText) < 0)
                    {
                        show = false;
                    }
                }

                if (show)
                {
                    qtd++;
                }
            }

            // Example with 25 items per page: 10 matches give 1 page, 50 give 50/25 = 2, and 51
            // give 2, which is rounded up to 3. Zero matches still give 1 page.
            int TotPages = 1;

            if (qtd < Properties.Settings.Default.DefaultSyncItemsOfPage)
            {
                TotPages = 1;
            }
            else
            {
                TotPages = qtd / Properties.Settings.Default.DefaultSyncItemsOfPage;

                if (TotPages * Properties.Settings.Default.DefaultSyncItemsOfPage < qtd)
                {
                    TotPages++;
                }
            }

            // Setting Value raises ValueChanged, which would reload the grid before this method's
            // caller does. InCalcPages blocks that reload. Math.Min moves the page back when a
            // narrower filter leaves fewer pages, for example page 5 of a result that now has 3
            // pages becomes page 3.
            this.UpDnPag.Maximum = (decimal)TotPages;
            this.InCalcPages = true;
            this.UpDnPag.Value = (decimal)Math.Min(IniPage, TotPages);
            this.InCalcPages = false;

            // Keeps the spinner from going below page 1.
            this.UpDnPag.Minimum = 1;

            // Shows the total after the spinner, for example WordOf followed by " 3".
            this.LblTotPg.Text = ResourcesText.WordOf + " " + TotPages.ToString();
        }

        /// <summary>
        /// Starts at page 1, as a new filter or search should.
        /// </summary>
        private void LoadContacts(bool Calc)
        {
            LoadContacts(Calc, 1);
        }
        /// <summary>
        /// carrega um grid com os contatos e caixas de selecao para sincronizar
        /// </summary>
        private void LoadContacts(bool Calc, int Page)
        {
            // The recount comes first so that UpDnPag.Value is within range before the page bounds
            // are derived from it. Paging passes false because the match count has not changed.
            if (Calc)
            {
                CalcPages(Page);
            }

            // Shows the wait cursor for the rebuild; it is reset at the end of this method.
            this.Cursor = Cursors.WaitCursor;

            // The rows taken off the panel are disposed with their windows.
            foreach (UCSyncPhonebook row in this.flowLayoutPanel.Controls.OfType<UCSyncPhonebook>().ToArray())
            {
                row.Dispose();
            }
            this.flowLayoutPanel.Controls.Clear();

            // Both counters are rebuilt from PhonesBook further down, so requests from the rows
            // being removed are dropped.
            this.QtdSIM = 0;
            this.QtdPhone = 0;
            bool show = true;

            //controle de paginação
            int IniIndex = (((int)this.UpDnPag.Value - 1) * Properties.Settings.Default.DefaultSyncItemsOfPage) + 1;
            // IniIndex and EndIndex are 1-based positions among the matching contacts. With 25 per
            // page, page 3 covers matches 51 to 75.
            int EndIndex = IniIndex + Properties.Settings.Default.DefaultSyncItemsOfPage - 1;
            // Counts only the contacts that pass every filter, the same count as qtd in CalcPages.
            int Index = 0;

            // Walks the sorted SyncContacts, so the rows on a page follow the order given by
            // OrderLiveGooglePhoneBook.
            foreach (LiveGooglePhoneBook cont in this.SyncContacts)
            {
                show = true;

                switch (this.Filter)
                {
                    case FilterTypeEnum.NotSync:
                        // The title shows the active filter. It is set for each contact, so with
                        // an empty SyncContacts it keeps its previous text.
                        this.Text = ResourcesText.TitSync + " " + ResourcesText.TitNotSyncFilter;
                        show = !cont.IsSync;

                        //Caso o contato tenha sido excluido 
                        if (!show)
                        {
                            // A synced contact is shown again when its phone entry is gone or no
                            // longer matches, so device-side changes can be synced once more.
                            if (cont.PhoneIndex != "")
                            {
                                PhoneBook pb = SharedLib.FindPhoneByID(cont.PhoneIndex, false);

                                if (pb == null)
                                {
                                    show = true;
                                }
                                else
                                {
                                    //verifica novamente se nao houve nenhuma alteracao nos valores
                                    if (cont.Name != pb.Name || cont.Number != pb.Number)
                                    {
                                        show = true;
                                    }
                                }

                            }
                            // The SIM side is checked only when the phone side has not already
                            // decided to show the contact.
                            if (!show && cont.SIMIndex != "")
                            {
                                PhoneBook sm = SharedLib.FindPhoneByID(cont.SIMIndex, true);

                                if (sm == null)
                                {
                                    show = true;
                                }
                                else
                                {
                                    //verifica novamente se nao houve nenhuma alteracao nos valores
                                    if (cont.Name != sm.Name || cont.Number != sm.Number)
                                    {
                                        show = true;
                                    }
                                }
                            }
                        }
                        break;
                    case FilterTypeEnum.Live:
                        this.Text = ResourcesText.TitSync + " " + ResourcesText.TitOnlyLiveFilter;
                        show = (cont.OriginalFrom == BookSyncEnum.Live);
                        break;
                    case FilterTypeEnum.Google:
                        this.Text = ResourcesText.TitSync + " " + ResourcesText.TitOnlyGoogleFilter;
                        show = (cont.OriginalFrom == BookSyncEnum.Goolgle);
                        break;
                    case FilterTypeEnum.LiveGoogle:
                        this.Text = ResourcesText.TitSync + " " + ResourcesText.TitOnlyLiveGoogleFilter;
                        show = true;
                        break;
                }

                if (this.FindLetter != "")
                {
                    if (!cont.OriginalName.ToUpper().Trim().StartsWith(this.FindLetter))
                    {
                        show = false;
                    }
                }
                else if (this.FindText != "")
                {
                    if (cont.OriginalName.ToUpper().IndexOf(this.FindText) < 0)
                    {
                        show = false;
                    }
                }

                //caso ainda esteja valido o cont.
                if (show)
                {
                    // Matches before the page start are counted but not shown, so Index keeps its
                    // global position.
                    Index++;

                    if (Index < IniIndex)
                    {
                        show = false;
                    }

                }

                if (show)
                {
                    //caso tenha passado da paginacao, cancelo o loop
                    if (Index > EndIndex)
                    {
                        // The first match past EndIndex ends the loop, because nothing later in
                        // the sorted list can belong to this page.
                        break;
                    }

                    // Each row gets both the values last written to the device (Name, Number,
                    // indexes) and the Live/Google originals.
                    UCSyncPhonebook pb = new UCSyncPhonebook();

                    pb.Index = Index;
                    pb.LiveGoogleID = cont.OriginalID.Trim();

                    pb.NameContact = cont.Name.Trim();
                    pb.NumberContact = cont.Number.Trim();
                    pb.PhoneID = cont.PhoneIndex;
                    pb.SIMID = cont.SIMIndex;
                    // The send flags start set for the memories the contact already has entries
                    // in. The handler counts changes only for rows with no ID, so these entries
                    // are already in the counts taken from PhonesBook.
                    pb.SendPhone = (cont.PhoneIndex != "");
                    pb.SendSIM = (cont.SIMIndex != "");

                    pb.NameLiveGoogleContact = cont.OriginalName.Trim();
                    pb.NumberLiveGoogleContact = cont.OriginalNumber.Trim();

                    pb.From = cont.OriginalFrom;
                    pb.NumberType = cont.OriginalNumberType;

                    pb.IsSync = cont.IsSync;

                    //associa o metodo de evento
                    pb.EventUCSyncPhonebook +=new UCSyncPhonebook.UCSyncPhonebookEventHandler(UPB_EventUCSyncPhonebook);

                    // Each row reports changes to its send flags to UPB_EventUCSyncPhonebook,
                    // which enforces the memory limits.
                    this.flowLayoutPanel.Controls.Add(pb);
                }
            }

            // The counts cover the whole PhonesBook, not just the filtered page. An entry with
            // both indexes counts once in each memory.
            foreach (PhoneBook pb in SharedLib.PhonesBook)
            {
                if (pb.SIMIndex != "")
                {
                    QtdSIM++;
                }

                if (pb.PhoneIndex != "")
                {
                    QtdPhone++;
                }
            }

            // Example: 12 phone entries with a maximum of 250 show "12/250".
            string str = this.QtdPhone.ToString() + "/" + SharedLib.PhoneBookMEMRanger.Max.ToString();

            this.LblQtdPhone.Text = str;

            str = this.QtdSIM.ToString() + "/" + SharedLib.PhoneBookSIMRanger.Max.ToString();

            this.LblQtdSIM.Text = str;

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// e.SendPhone and e.SendSIM carry a change in requested entries: positive values add to
        /// the count and negative values take from it. Only rows with no existing ID change the
        /// counts, because only they would create new entries.
        /// </summary>
        private void UPB_EventUCSyncPhonebook(object sender, UCSyncPhonebookEventArgs e)
        {
            if (e.SendPhone > 0 && ((UCSyncPhonebook)sender).PhoneID == "")
            {
                // Example: QtdPhone 250 with a maximum of 250 and a request of +1 is refused. The
                // user is alerted, the row's SendPhone is cleared, and the count stays at 250.
                if (this.QtdPhone + e.SendPhone > SharedLib.PhoneBookMEMRanger.Max)
                {
                    SharedLib.MsgAlert(LanguageText.ResourcesText.MsgErrMaxMemoryPhone);
                    ((UCSyncPhonebook)sender).SendPhone = false;
                }
                else
                {
                    this.QtdPhone += e.SendPhone;
                }
            }
            else if (e.SendPhone < 0 && ((UCSyncPhonebook)sender).PhoneID == "")
            {
                // A withdrawn request frees its place without any limit check.
                this.QtdPhone += e.SendPhone;
            }

            if (e.SendSIM > 0 && ((UCSyncPhonebook)sender).SIMID == "")
            {
                if (this.QtdSIM + e.SendSIM > SharedLib.PhoneBookSIMRanger.Max)
                {
                    SharedLib.MsgAlert(LanguageText.ResourcesText.MsgErrMaxMemorySIM);
                    ((UCSyncPhonebook)sender).SendSIM = false;
                }
                else
                {
                    this.QtdSIM += e.SendSIM;
                }
            }
            else if (e.SendSIM < 0 && ((UCSyncPhonebook)sender).SIMID == "")
            {
                this.QtdSIM += e.SendSIM;
            }

            // The labels are refreshed after every event, including a refused request.
            string str = this.QtdPhone.ToString() + "/" + SharedLib.PhoneBookMEMRanger.Max.ToString();

            this.LblQtdPhone.Text = str;

            str = this.QtdSIM.ToString() + "/" + SharedLib.PhoneBookSIMRanger.Max.ToString();

            this.LblQtdSIM.Text = str;
        }

        /// <summary>
        /// Fades the form in by steps of 0.1, with DoEvents and a 30 ms pause each, so the form is
        /// painted before the contacts load.
        /// </summary>
        private void FrmSyncContacts_Shown(object sender, EventArgs e)
        {
            for (double I = 0; I < 1; I += 0.1)
            {
                this.Opacity = I;
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(30);
            }

            //Joga os contatos para a lista temporaria
            this.SyncContacts.AddRange(SharedLib.LiveContacts.ToArray());
            // Merged and sorted once here. LoadContacts reads only this list, while CalcPages
            // reads the SharedLib lists directly.
            this.SyncContacts.AddRange(SharedLib.GoogleContacts.ToArray());
            //ordena
            this.SyncContacts.Sort(new OrderLiveGooglePhoneBook());

            // Counts the pages and shows page 1 under the current Filter.
            LoadContacts(true);
        }

        private void LnkNotSync_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Changes only the source or sync filter. Any letter or text search stays active.
            this.Filter = FilterTypeEnum.NotSync;
            LoadContacts(true);
        }

        private void LnkLive_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Shows only contacts whose OriginalFrom is Live, within the current search.
            this.Filter = FilterTypeEnum.Live;
            LoadContacts(true);
        }

        private void LnkGoogle_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Shows only contacts whose OriginalFrom is Goolgle, within the current search.
            this.Filter = FilterTypeEnum.Google;
            LoadContacts(true);
        }

        private void LnkAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Removes the source filter. Every contact passes the switch, and only the search
            // still narrows the list.
            this.Filter = FilterTypeEnum.LiveGoogle;
            LoadContacts(true);
        }

        private void Lnk_ALL_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Clears both searches and the text box but keeps Filter.
            this.FindLetter = "";
            this.FindText = "";
            this.TxtFind.Text = "";

            LoadContacts(true);
        }

        private void PctPesq_Click(object sender, EventArgs e)
        {
            // Upper-cased and trimmed here to match the comparison in CalcPages and LoadContacts.
            // The letter is cleared so that the text search takes effect, and an empty box removes
            // the text filter.
            this.FindText = this.TxtFind.Text.ToUpper().Trim();
            this.FindLetter = "";
            LoadContacts(true);
        }

        private void Lnk_FindLetter_Click(object sender, EventArgs e)
        {
            // The link's own text is used as the prefix, and the text search is cleared so that
            // only the letter applies.
            this.FindLetter = (((LinkLabel)sender).Text);
            this.FindText = "";

            this.TxtFind.Text = "";

            LoadContacts(true);
        }

        private void UpDnPag_ValueChanged(object sender, EventArgs e)
        {
            // Skipped while CalcPages sets Value, because the caller of CalcPages reloads the list
            // itself.
            if (!this.InCalcPages)
            {
                LoadContacts(false);
            }
        }

        private void BntSave_Click(object sender, EventArgs e)
        {
            // The form stays dimmed with the wait thread running for the whole save. The wait
            // thread is ended before any message box appears.
            this.Opacity = 0.3;
            this.Cursor = Cursors.WaitCursor;

            SharedLib.StartWaitProcessThread();

            bool isError = false;
            string NameErr = "";
            string NumberErr = "";

            // Set by any removal or change, and used to choose between the "synced" and "no
            // change" messages.
            bool sendmsg = false;

            // Only the contacts on the current page are saved, because the panel holds nothing
            // else. Under Mono the panel also holds the error icon windows of the rows.
            foreach (UCSyncPhonebook pb in this.flowLayoutPanel.Controls.OfType<UCSyncPhonebook>())
            {
                // Finds the stored contact by source, number type and ID. For a From other than
                // Live or Goolgle it stays null.
                LiveGooglePhoneBook contact = null;
                if(pb.From == BookSyncEnum.Live)
                {
                    contact = SharedLib.FindPhoneByFromLiveGoogleID(BookSyncEnum.Live, pb.NumberType, pb.LiveGoogleID);
                }
                else if(pb.From == BookSyncEnum.Goolgle)
                {
                    contact = SharedLib.FindPhoneByFromLiveGoogleID(BookSyncEnum.Goolgle, pb.NumberType, pb.LiveGoogleID);
                }

                //primeiro verifico se deve excluir 
                if (pb.IsRemove)
                {
                    // Removal only takes the contact out of its SharedLib list. No modem entry is
                    // deleted here.
                    if (pb.From == BookSyncEnum.Live)
                    {
                        SharedLib.LiveContacts.Remove(contact);
                        sendmsg = true;
                    }
                    else if (pb.From == BookSyncEnum.Goolgle)
                    {
                        SharedLib.GoogleContacts.Remove(contact);
                        sendmsg = true;
                    }

                }
                else
                {
                    //verifica se foi alterado ou e para sincronizar 

                    if (pb.IsHasChange())
                    {
                        // Rows with no changes are skipped entirely and write nothing.
                        sendmsg = true;

                        bool insertPhone = false;
                        bool insertSim = false;
                        bool updatePhone = false;
                        bool updateSim = false;

                        // For each memory, an existing ID means the entry is updated in place and
                        // an empty ID means a new entry is inserted.
                        if (pb.SendSIM)
                        {
                            if (pb.SIMID != "")
                            {
                                updateSim = true;
                                insertSim = false;
                            }
                            else
                            {
                                updateSim = false;
                                insertSim = true;
                            }
                        }

                        if (pb.SendPhone)
                        {
                            if (pb.PhoneID != "")
                            {
                                updatePhone = true;
                                insertPhone = false;
                            }
                            else
                            {
                                updatePhone = false;
                                insertPhone = true;
                            }
                        }

                        bool isOkPhone = false;
                        bool isOkSIM = false;

                        bool isPhoneUp = false;
                        bool isSimUp = false;

                        int PhnIndex = -1;
                        int SimIndex = -1;

                        // New entries are written before updates. The first modem failure records
                        // the contact for the message and skips its remaining writes; once what was
                        // written is recorded, it stops the whole loop. Contacts already written
                        // keep their changes.
                        if (insertPhone)
                        {
                            // The insert returns the new entry's index, and a value above 0 counts
                            // as success. On failure the break leaves the loop at once, so this
                            // contact's bookkeeping below does not run.
                            PhnIndex = SharedLib.ModemGSM.PBookPhoneInsert(pb.NameContact, pb.NumberContact);

                            if (PhnIndex > 0)
                            {
                                isOkPhone = true;
                            }
                            else
                            {
                                isError = true;
                                NameErr = pb.NameContact;
                                NumberErr = pb.NumberContact;
                                break;
                            }
                        }

                        if (insertSim)
                        {
                            // Unlike the phone insert, a failure here does not break. The updates
                            // below are skipped through isError, and the bookkeeping still records
                            // a phone entry inserted just before.
                            SimIndex = SharedLib.ModemGSM.PBookSimInsert(pb.NameContact, pb.NumberContact);

                            if (SimIndex > 0)
                            {
                                isOkSIM = true;
                            }
                            else
                            {
                                isError = true;
                                NameErr = pb.NameContact;
                                NumberErr = pb.NumberContact;
                            }
                        }

                        if (updatePhone && !isError)
                        {
                            // Updates are skipped after any failed insert, so the contact is never
                            // left half updated after an error.
                            isPhoneUp = SharedLib.ModemGSM.PBookPhoneUpdate(pb.PhoneID, pb.NameContact, pb.NumberContact);

                            if (!isPhoneUp)
                            {
                                isError = true;
                                NameErr = pb.NameContact;
                                NumberErr = pb.NumberContact;
                            }
                        }

                        if (updateSim && !isError)
                        {
                            isSimUp = SharedLib.ModemGSM.PBookSimUpdate(pb.SIMID, pb.NameContact, pb.NumberContact);

                            if (!isSimUp)
                            {
                                isError = true;
                                NameErr = pb.NameContact;
                                NumberErr = pb.NumberContact;
                            }
                        }

                        // The contact counts as synced with these values only once every write
                        // succeeded.
                        if (!isError)
                        {
                            // Only the stored contact is marked. The rows are rebuilt from the
                            // refreshed lists after the loop.
                            contact.IsSync = true;
                            contact.Name = pb.NameContact;
                            contact.Number = pb.NumberContact;
                        }

                        // The next steps keep PhonesBook in step with the device, also for the
                        // entry written before a failure. A contact written in full ends up as one
                        // entry carrying both indexes, and a replaced entry is removed before the
                        // merged one is added.
                        if (isOkPhone && isOkSIM)
                        {
                            // Both entries are new, so one PhonesBook entry holding both indexes
                            // is added.
                            contact.PhoneIndex = PhnIndex.ToString();
                            contact.SIMIndex = SimIndex.ToString();

                            PhoneBook ph = new PhoneBook();
                            ph.Name = pb.NameContact;
                            ph.Number = pb.NumberContact;
                            ph.PhoneIndex = PhnIndex.ToString();
                            ph.SIMIndex = SimIndex.ToString();

                            SharedLib.PhonesBook.Add(ph);
                        }
                        else if (isOkPhone && isSimUp)
                        {
                            // Phone inserted and SIM updated: the old SIM entry is replaced by one
                            // that carries both indexes and the new name and number.
                            contact.PhoneIndex = PhnIndex.ToString();

                            PhoneBook obSim = SharedLib.FindPhoneByID(pb.SIMID, true);

                            PhoneBook ph = new PhoneBook();
                            ph.Name = pb.NameContact;
                            ph.Number = pb.NumberContact;
                            ph.PhoneIndex = PhnIndex.ToString();
                            ph.SIMIndex = obSim.SIMIndex;

                            SharedLib.PhonesBook.Remove(obSim);
                            SharedLib.PhonesBook.Add(ph);
                        }
                        else if (isOkPhone && !isSimUp && !isOkSIM)
                        {
                            // Only the phone entry was written, whether the SIM was not requested
                            // or its insert failed, so a phone-only entry is added.
                            contact.PhoneIndex = PhnIndex.ToString();

                            PhoneBook ph = new PhoneBook();
                            ph.Name = pb.NameContact;
                            ph.Number = pb.NumberContact;
                            ph.PhoneIndex = PhnIndex.ToString();
                            ph.SIMIndex = "";

                            SharedLib.PhonesBook.Add(ph);

                        }
                        else if (isOkSIM && isPhoneUp)
                        {
                            // SIM inserted and phone updated: the phone entry is replaced by one
                            // that carries both indexes.
                            contact.SIMIndex = SimIndex.ToString();

                            PhoneBook obPhn = SharedLib.FindPhoneByID(pb.PhoneID, false);

                            PhoneBook ph = new PhoneBook();
                            ph.Name = pb.NameContact;
                            ph.Number = pb.NumberContact;
                            ph.PhoneIndex = obPhn.PhoneIndex;
                            ph.SIMIndex = SimIndex.ToString();

                            SharedLib.PhonesBook.Remove(obPhn);
                            SharedLib.PhonesBook.Add(ph);
                        }
                        else if (isOkSIM && !isPhoneUp && !isOkPhone)
                        {
                            // Only the SIM entry was written, so a SIM-only entry is added.
                            contact.SIMIndex = SimIndex.ToString();

                            PhoneBook ph = new PhoneBook();
                            ph.Name = pb.NameContact;
                            ph.Number = pb.NumberContact;
                            ph.PhoneIndex = "";
                            ph.SIMIndex = SimIndex.ToString();

                            SharedLib.PhonesBook.Add(ph);
                        }

                        // Updates only: the existing entry is found by phone ID, or else by SIM
                        // ID, and replaced with one holding the new name and number and its
                        // existing indexes.
                        if ((isSimUp || isPhoneUp) && !isOkPhone && !isOkSIM && !isError)
                        {
                            PhoneBook entry = SharedLib.FindPhoneByID(pb.PhoneID, false);

                            if (entry == null)
                            {
                                entry = SharedLib.FindPhoneByID(pb.SIMID, true);
                            }

                            PhoneBook ph = new PhoneBook();
                            ph.Name = pb.NameContact;
                            ph.Number = pb.NumberContact;
                            ph.PhoneIndex = entry.PhoneIndex;
                            ph.SIMIndex = entry.SIMIndex;

                            SharedLib.PhonesBook.Remove(entry);
                            SharedLib.PhonesBook.Add(ph);

                        }

                        // The loop stops at the first contact with an error, after its written
                        // entries are recorded, so later rows are not touched.
                        if (isError)
                        {
                            break;
                        }
                    }
                }
            }

            SharedLib.EndWaitProcessThread();
            this.Cursor = Cursors.Default;

            if (isError)
            {
                // Names the contact whose write failed. Contacts saved before it keep their
                // changes.
                string MsgErr = LanguageText.ResourcesText.ErrSaveAction + "\n";

                MsgErr += LanguageText.ResourcesText.WordName + " : " + NameErr + "\n";
                MsgErr += LanguageText.ResourcesText.WordNumber + " : " + NumberErr + "\n";

                SharedLib.MsgAlert(MsgErr);
            }
            else
            {
                if (sendmsg)
                {
                    SharedLib.MsgAlert(LanguageText.ResourcesText.SyncOKAct);
                }
                else
                {
                    SharedLib.MsgAlert(LanguageText.ResourcesText.NoChangeAct);
                }
            }

            // Each account with a non-empty user has its book saved under a name built from the
            // modem IMEI followed by the user, whether or not an error occurred.
            if (SharedLib.LiveUser.Trim() != "")
            {
                SharedLib.SaveLiveBookFileName(PhoneStorageEnum.Live, SharedLib.CreateNameBook(SharedLib.ModemGSM.IMEI + SharedLib.LiveUser));
            }

            if (SharedLib.GoogleUser.Trim() != "")
            {
                SharedLib.SaveLiveBookFileName(PhoneStorageEnum.Goolgle, SharedLib.CreateNameBook(SharedLib.ModemGSM.IMEI + SharedLib.GoogleUser));
            }
            //recarrega a lista de contatos temporaria para execucao futura
            this.SyncContacts.Clear();
            //Joga os contatos para a lista temporaria
            this.SyncContacts.AddRange(SharedLib.LiveContacts.ToArray());
            // SyncContacts is rebuilt from the updated lists, so removed contacts disappear and
            // synced ones show their new values.
            this.SyncContacts.AddRange(SharedLib.GoogleContacts.ToArray());
            //ordena
            this.SyncContacts.Sort(new OrderLiveGooglePhoneBook());


            // The rows are disposed before LoadContacts rebuilds the page from the refreshed list.
            foreach (UCSyncPhonebook row in this.flowLayoutPanel.Controls.OfType<UCSyncPhonebook>().ToArray())
            {
                row.Dispose();
            }
            this.flowLayoutPanel.Controls.Clear();

            // Stays on the same page. CalcPages moves it back when removals lowered the page
            // count.
            LoadContacts(true, (int)this.UpDnPag.Value);

            // Undoes the dimming applied at the start of the save.
            this.Opacity = 1;

        }

        private void LnkUp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Upper-cases the names on the current page only. The device is not changed until Save
            // is clicked.
            foreach (UCSyncPhonebook pb in this.flowLayoutPanel.Controls.OfType<UCSyncPhonebook>())
            {
                pb.ChangeNameContact(pb.NameContact.ToUpper());
            }
        }

        private void LnkUFL_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            foreach (UCSyncPhonebook pb in this.flowLayoutPanel.Controls.OfType<UCSyncPhonebook>())
            {
                // Example: "CASA DE PRAIA" becomes "Casa de Praia". Words longer than 2 letters
                // get a capital first letter, and shorter words go to lower case.
                string[] words = pb.NameContact.Split(' ');

                string outWords = "";

                foreach (string word in words)
                {
                    if (word.Length > 2)
                    {
                        outWords += word.Substring(0, 1).ToUpper() + word.Substring(1).ToLower() + " ";
                    }
                    else
                    {
                        // A name that is a single short word, such as "ab", becomes "AB" with no
                        // trailing space. Double spaces give empty words, which add an extra
                        // space.
                        if (word.ToLower() == pb.NameContact.ToLower())
                        {
                            outWords = outWords + word.ToUpper();
                        }
                        else
                        {
                            outWords = outWords + word.ToLower() + " ";
                        }
                    }
                }

                // Trim removes the trailing space left after the last word.
                pb.ChangeNameContact(outWords.Trim());
            }
        }

        private void LnkLW_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            foreach (UCSyncPhonebook pb in this.flowLayoutPanel.Controls.OfType<UCSyncPhonebook>())
            {
                // Lower-cases the names on the current page only, like LnkUp_LinkClicked.
                pb.ChangeNameContact(pb.NameContact.ToLower());
            }
        }
    }
}
