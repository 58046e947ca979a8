/*
 * Shows the contacts in SharedLib.PhonesBook as pages of UCPhoneBook controls, filtered by a first
 * letter or a search text, and writes edits made in those controls back to phone memory and SIM
 * through SharedLib.ModemGSM. CalcPages counts the matching entries and sets the page spinner,
 * then LoadContacts rebuilds the visible page and recounts how many entries use each storage. The
 * controls' event keeps those counts within each storage's maximum. BntSave_Click walks only the
 * controls on the current page, deletes, updates or inserts per storage, keeps the shared list in
 * step, stops at the first failed modem call, then re-sorts and reloads.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace PhoneManager {
  public partial class FrmPhoneBook : FrmDefault {
    /// <summary>
    /// Count of entries holding a SIM slot; LoadContacts resets and recounts it, and each checkbox
    /// event adjusts it. QtdPhone works the same for phone memory.
    /// </summary>
    int QtdSIM = 0;
    int QtdPhone = 0;
    /// <summary>
    /// Upper-case prefix set by a letter link; when not empty it takes precedence over FindText.
    /// </summary>
    string FindLetter = "";
    /// <summary>
    /// Upper-cased, trimmed search text, matched anywhere in the upper-cased name.
    /// </summary>
    string FindText = "";
    bool InCalcPages = false;

    /// <summary>
    /// When true as the form is shown, the Shown handler clears it and runs the sync once.
    /// </summary>
    bool showSync;

    public bool ShowSync
    {
      get { return showSync; }
      set { showSync = value; }
    }

    public FrmPhoneBook() {
      InitializeComponent();
    }

    private void panel1_Paint(object sender, PaintEventArgs e) {

    }

    private void BntCancel_Click(object sender, EventArgs e) {
      Close();
    }


    /// <summary>
    /// Counts entries passing the same filter as LoadContacts; the two filters must stay identical
    /// or the page count and the shown page disagree. Pages round up: 25 matches at 10 per page
    /// give 25/10 = 2, and since 2*10 &lt; 25 the result is 3. No matches still give one page.
    /// </summary>
    private void CalcPages(int IniPage) {
      int Cnt = 0;      
      bool Ok;
      foreach (PhoneBook item in SharedLib.PhonesBook) {
        Ok = true;
        if (FindLetter != "") {
          if (!item.Name.ToUpper().Trim().StartsWith(FindLetter))
            Ok = false;
        }
        else if (FindText != "") {
          if (item.Name.ToUpper().IndexOf(FindText) < 0)
            Ok = false;
        }
        if (Ok)
          Cnt++;
      }

      int TotPages;

      if (Cnt < Properties.Settings.Default.DefaultBookItemsOfPage)
        TotPages = 1;
      else {
        TotPages = Cnt / Properties.Settings.Default.DefaultBookItemsOfPage;
        if (TotPages * Properties.Settings.Default.DefaultBookItemsOfPage < Cnt)
          TotPages++;
      }

      // While InCalcPages is true, UpDnPag_ValueChanged skips its reload, so changing Maximum and
      // Value here does not rebuild the list halfway through.
      InCalcPages = true;
      // Keeps the requested page in range after a filter shrinks the list, so page 5 with 3 pages
      // becomes page 3.
      if (IniPage > TotPages)
        IniPage = TotPages;

      UpDnPag.Maximum = TotPages;
      UpDnPag.Value = IniPage;
      InCalcPages = false;
      UpDnPag.Minimum = 1;

      LblTotPg.Text = LanguageText.ResourcesText.WordOf + " " + TotPages.ToString();
    }

    private void LoadContacts(bool Calc) {
      LoadContacts(Calc, 1);
    }

    /// <summary>
    /// With Calc true the pages are recomputed first, starting at Page; with Calc false the
    /// spinner's current value is used as is.
    /// </summary>
    private void LoadContacts(bool Calc, int Page) {
      
      if (Calc)
        CalcPages(Page);

      flowLayoutPanel.Controls.Clear();

      this.QtdPhone = 0;
      this.QtdSIM = 0;

      // Bounds are 1-based positions among matching entries; page 3 at 10 per page covers
      // positions 21 to 30.
      int IniIndex = (((int)this.UpDnPag.Value - 1) * Properties.Settings.Default.DefaultBookItemsOfPage) + 1;
      int FimIndex = (IniIndex + Properties.Settings.Default.DefaultBookItemsOfPage) - 1;


      int Cnt = 0;
      foreach (PhoneBook item in SharedLib.PhonesBook) {
        bool Ok = true;
        if (FindLetter != "") {
          if (!item.Name.ToUpper().Trim().StartsWith(FindLetter))
            Ok = false;
        }
        else if (FindText != "") {
          if (item.Name.ToUpper().IndexOf(FindText) < 0)
            Ok = false;
        }
        if (Ok) {
          Cnt++;
          // Entries before the page are still counted so Cnt keeps each entry's position among the
          // matches.
          if (Cnt < IniIndex)
            Ok = false;
        }
        if (Ok) {
          // The loop stops once past the page's last position, so later entries are not scanned.
          if (Cnt > FimIndex)
            break;

          UCPhoneBook UPB = new UCPhoneBook();
          UPB.Index = Cnt;
          UPB.NameContact = item.Name.Trim();
          UPB.NumberContact = item.Number.Trim();
          UPB.PhoneID = item.PhoneIndex;
          UPB.SIMID = item.SIMIndex;
          UPB.Encoding = Properties.Settings.Default.DefaultCharSet;
          // An empty index string means the contact is not stored there, so the checkbox starts
          // unchecked.
          UPB.SentToPhone = item.PhoneIndex != "";
          UPB.SendToSIM = item.SIMIndex != "";
          UPB.RestoreIndex = item.RestoreIndex;
          // Entries with a RestoreIndex are drawn red; a successful save clears the colour.
          if (UPB.RestoreIndex > 0)
            UPB.RedColor = true;
          UPB.EventUCPhoneBook += new UCPhoneBook.UCPhoneBookEventHandler(UPB_EventUCPhoneBook);
          flowLayoutPanel.Controls.Add(UPB);
        }
      }

      // Storage counts cover the whole list, not only the filtered page, so the limits hold across
      // pages.
      foreach (PhoneBook item in SharedLib.PhonesBook) {
        if (item.SIMIndex != "")
          QtdSIM++;
        if (item.PhoneIndex != "")
          QtdPhone++;
      }

      string Tmp = QtdPhone.ToString() + "/" + SharedLib.PhoneBookMEMRanger.Max.ToString();
      LblQtdPhone.Text = Tmp;
      Tmp = this.QtdSIM.ToString() + "/" + SharedLib.PhoneBookSIMRanger.Max.ToString();
      LblQtdSIM.Text = Tmp;
    }

    /// <summary>
    /// The main form shows a wait cursor while the first page is built, and the cursor is restored
    /// before any sync starts.
    /// </summary>
    private void FrmPhoneBook_Shown(object sender, EventArgs e) {
      System.Windows.Forms.Cursor mainCursor = SharedLib.MainForm.Cursor;
      SharedLib.MainForm.Cursor = Cursors.WaitCursor;


      LoadContacts(true);

      SharedLib.MainForm.Cursor = mainCursor;

      if (ShowSync) {
        ShowSync = false;
        BntSync.PerformClick();
      }

    }

    /// <summary>
    /// Applies one checkbox change to the storage counts, phone first; a change that would exceed
    /// the storage maximum is refused with an alert and the control's box is unchecked instead.
    /// With 250 of 250 used, adding 1 gives 251 &gt; 250 and is refused.
    /// </summary>
    void UPB_EventUCPhoneBook(object sender, UCPhoneBookEventArgs e) {
      if (e.CheckedPhone != 0) {
        if ((this.QtdPhone + e.CheckedPhone) > SharedLib.PhoneBookMEMRanger.Max) {
          SharedLib.MsgAlert(LanguageText.ResourcesText.MsgErrMaxMemoryPhone);
          ((UCPhoneBook)sender).SentToPhone = false;
        }
        else
          this.QtdPhone += e.CheckedPhone;
      }
      else if (e.CheckedSim != 0) {
        if ((this.QtdSIM + e.CheckedSim) > SharedLib.PhoneBookSIMRanger.Max) {
          SharedLib.MsgAlert(LanguageText.ResourcesText.MsgErrMaxMemorySIM);
          ((UCPhoneBook)sender).SendToSIM = false;
        }
        else
          this.QtdSIM += e.CheckedSim;
      }

      string Tmp = QtdPhone.ToString() + "/" + SharedLib.PhoneBookMEMRanger.Max.ToString();
      LblQtdPhone.Text = Tmp;
      Tmp = this.QtdSIM.ToString() + "/" + SharedLib.PhoneBookSIMRanger.Max.ToString();
      LblQtdSIM.Text = Tmp;
    
    
    }

    /// <summary>
    /// A search clears the letter filter and returns to page 1.
    /// </summary>
    private void PctPesq_Click(object sender, EventArgs e) {
      this.FindText = this.TxtFind.Text.ToUpper().Trim();
      this.FindLetter = "";
      LoadContacts(true);
    }

    /// <summary>
    /// The link's text becomes the prefix filter, and the search text is cleared so both filters do
    /// not mix.
    /// </summary>
    private void Lnk_Letter_Click(object sender, EventArgs e) {
      this.FindLetter = ((LinkLabel)sender).Text;
      this.FindText = "";
      TxtFind.Text = "";
      LoadContacts(true);
    }


    private void Lnk_All_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
      this.FindLetter = "";
      this.FindText = "";
      TxtFind.Text = "";
      LoadContacts(true);
    }

    /// <summary>
    /// Page changes made inside CalcPages are ignored here; LoadContacts rebuilds the page there.
    /// </summary>
    private void UpDnPag_ValueChanged(object sender, EventArgs e) {
      if (!InCalcPages)
        LoadContacts(false);

    }

    /// <summary>
    /// Fades the form out in ten steps of 40 ms, pumping messages so each step is painted, then
    /// opens the sync dialog modally. It starts on unsynced contacts when any exist. Afterwards the
    /// list is re-sorted, the current page reloaded and clamped by CalcPages, and the form faded
    /// back in.
    /// </summary>
    private void BntSync_Click(object sender, EventArgs e) {
      double Op = 0;
      for (Op = 0; Op < 1; Op+=0.1) {
        this.Opacity = 1 - Op;
        Application.DoEvents();
        Thread.Sleep(40);
      }
      
      FrmSyncContacts F = new FrmSyncContacts();
      F.Owner = this;
      if (SharedLib.GetQtdNotSyncContacts() > 0)
        F.Filter = FilterTypeEnum.NotSync;
      else
        F.Filter = FilterTypeEnum.LiveGoogle;

      F.Opacity = 0;
      F.ShowDialog();

      SharedLib.PhonesBook.Sort(new OrderPhoneBook());

      this.flowLayoutPanel.Controls.Clear();
      LoadContacts(true, (int)UpDnPag.Value);

      for (Op = 0; Op < 1; Op += 0.1) {
        this.Opacity = Op;
        Application.DoEvents();
        Thread.Sleep(40);
      }

    }

    /// <summary>
    /// Acts only on the controls of the current page; the shared list changes only when saving.
    /// </summary>
    private void LnkUp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
      foreach (UCPhoneBook P in this.flowLayoutPanel.Controls) {
        P.ChangeNameContact(P.NameContact.ToUpper());
      }
    }

    private void LnkLW_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
      foreach (UCPhoneBook P in this.flowLayoutPanel.Controls) {
        P.ChangeNameContact(P.NameContact.ToLower());
      }
    }

    /// <summary>
    /// Words longer than two characters get a capital first letter and the rest lower case; shorter
    /// words become lower case, unless the whole name is that one short word, which becomes upper
    /// case. "ABC DE FGH" becomes "Abc de Fgh" and "AB" stays "AB".
    /// </summary>
    private void LnkUFL_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
      foreach (UCPhoneBook P in this.flowLayoutPanel.Controls) {

        string[] parts = P.NameContact.Split(' ');
        string Nome = "";
        foreach (string part in parts) {
          if (part.Length > 2) {
            Nome += part.Substring(0, 1).ToUpper() + part.Substring(1).ToLower() + " ";
          }
          else {
            if (part.ToLower() == P.NameContact.ToLower())
              Nome += part.ToUpper();
            else
              Nome += part.ToLower() + " ";
          }
        }
        P.ChangeNameContact(Nome.Trim());
      }
    }

    /// <summary>
    /// Dims the form while the add dialog is open, then reloads the current page so a new contact
    /// appears.
    /// </summary>
    private void BntAddPhone_Click(object sender, EventArgs e) {
      this.Opacity = 0.3;
      FrmAddPhone F = new FrmAddPhone();
      F.Owner = this;
      F.TopMost = true;
      F.ShowDialog();

      this.flowLayoutPanel.Controls.Clear();
      LoadContacts(true, (int)UpDnPag.Value);

      this.Opacity = 1;
    }

    /// <summary>
    /// Saves only the controls shown on the current page, one contact at a time, and keeps
    /// SharedLib.PhonesBook in step with each modem call that succeeds.
    /// </summary>
    private void BntSave_Click(object sender, EventArgs e) {
      this.Opacity = 0.3;
      this.Cursor = Cursors.WaitCursor;

      SharedLib.StartWaitProcessThread();

      bool ShowMsgOk = false;

      bool ErrorOnAct = false;
      string LastName = "";
      string LastNumber = "";


      // Controls on other pages are not saved; their pending edits are lost when the page is
      // rebuilt.
      foreach (UCPhoneBook P in this.flowLayoutPanel.Controls) {

        //Remove
        if (P.IsRemove) {
          // A restore entry is only in the list, not on the modem, so removing it needs no modem
          // call.
          if (P.RestoreIndex > 0) {
            PhoneBook entry = SharedLib.FindPhoneByRestoreID(P.RestoreIndex);
            if (entry != null) {
              SharedLib.PhonesBook.Remove(entry);
              ShowMsgOk = true;
            }
          }
          else {
            // A stored contact is deleted from each storage where it has an index, and each list
            // entry is found by that index.
            if (P.PhoneID != "") {

              bool OkDel = SharedLib.ModemGSM.PBookPhoneDelete(P.PhoneID);
              if (OkDel) {
                PhoneBook entry = SharedLib.FindPhoneByID(P.PhoneID, false);
                if (entry != null) {
                  SharedLib.PhonesBook.Remove(entry);
                  ShowMsgOk = true;
                }
              }
              else {
                LastName = P.NameContact;
                LastNumber = P.NumberContact;
                ErrorOnAct = true;
              }
            }

            if (P.SIMID != "") {
              bool OkDel = SharedLib.ModemGSM.PBookSimDelete(P.SIMID);
              if (OkDel) {
                PhoneBook entry = SharedLib.FindPhoneByID(P.SIMID, true);
                if (entry != null) {
                  SharedLib.PhonesBook.Remove(entry);
                  ShowMsgOk = true;
                }
              }
              else {
                LastName = P.NameContact;
                LastNumber = P.NumberContact;
                ErrorOnAct = true;
              }
            }
          }

        }
        else {
          // For changed controls, each storage is handled on its own: update when checked with a
          // slot, insert when checked without one, delete when unchecked with one.
          if (P.IsHasChange()) {
            ShowMsgOk = true;

            bool IsNEW_PHONE = false;
            bool IsNEW_SIM = false;


            if (P.SentToPhone) {
              if (P.PhoneID != "") {
                bool OkUpdt = SharedLib.ModemGSM.PBookPhoneUpdate(P.PhoneID, P.NameContact, P.NumberContact);

                if (OkUpdt) {
                  P.RedColor = false;
                  PhoneBook entry = SharedLib.FindPhoneByID(P.PhoneID, false);
                  if (entry != null) {
                    entry.Name = P.NameContact;
                    entry.Number = P.NumberContact;
                  }
                }
                else {
                  LastName = P.NameContact;
                  LastNumber = P.NumberContact;
                  ErrorOnAct = true;
                }
              }
              else {
                IsNEW_PHONE = true;
              }
            }
            else {
              // Unchecking phone memory deletes the slot; the list entry is removed only when it
              // has no SIM slot either.
              if (P.PhoneID != "") {

                PhoneBook entry = SharedLib.FindPhoneByID(P.PhoneID, false);

                bool OkDel = SharedLib.ModemGSM.PBookPhoneDelete(P.PhoneID);
                if (!OkDel) {
                  LastName = P.NameContact;
                  LastNumber = P.NumberContact;
                  ErrorOnAct = true;
                }
                else {
                  entry.PhoneIndex = "";
                  // An entry left in neither storage is gone from the modem.
                  if (entry.SIMIndex == "")
                    SharedLib.PhonesBook.Remove(entry);
                }
              }
            }

            if (P.SendToSIM) {
              if (P.SIMID != "") {
                bool OkUpdt = SharedLib.ModemGSM.PBookSimUpdate(P.SIMID, P.NameContact, P.NumberContact);

                if (OkUpdt) {
                  P.RedColor = false;
                  PhoneBook entry = SharedLib.FindPhoneByID(P.SIMID, true);
                  if (entry != null) {
                    entry.Name = P.NameContact;
                    entry.Number = P.NumberContact;
                  }
                }
                else {
                  LastName = P.NameContact;
                  LastNumber = P.NumberContact;
                  ErrorOnAct = true;
                }

              }
              else {
                IsNEW_SIM = true;
              }
            }
            else {
              if (P.SIMID != "") {

                PhoneBook entry = SharedLib.FindPhoneByID(P.SIMID, true);

                bool OkDel = SharedLib.ModemGSM.PBookSimDelete(P.SIMID);
                if (!OkDel) {
                  LastName = P.NameContact;
                  LastNumber = P.NumberContact;
                  ErrorOnAct = true;
                }
                else {
                  entry.SIMIndex = "";
                  if (entry.PhoneIndex == "")
                    SharedLib.PhonesBook.Remove(entry);
                }
              }
            }

            // -1 means no insert was made into that storage.
            int RespPhoneInsert = -1;
            int RespSIMInsert = -1;

            if (IsNEW_PHONE && IsNEW_SIM) {
              RespPhoneInsert = SharedLib.ModemGSM.PBookPhoneInsert(P.NameContact, P.NumberContact);
              if (RespPhoneInsert < 0) {
                LastName = P.NameContact;
                LastNumber = P.NumberContact;
                ErrorOnAct = true;
              }

              RespSIMInsert = SharedLib.ModemGSM.PBookSimInsert(P.NameContact, P.NumberContact);
              if (RespSIMInsert < 0) {
                LastName = P.NameContact;
                LastNumber = P.NumberContact;
                ErrorOnAct = true;
              }
            }
            else if (IsNEW_PHONE && !IsNEW_SIM) {
              RespPhoneInsert = SharedLib.ModemGSM.PBookPhoneInsert(P.NameContact, P.NumberContact);
              if (RespPhoneInsert < 0) {
                LastName = P.NameContact;
                LastNumber = P.NumberContact;
                ErrorOnAct = true;
              }
            }
            else if (!IsNEW_PHONE && IsNEW_SIM) {
              RespSIMInsert = SharedLib.ModemGSM.PBookSimInsert(P.NameContact, P.NumberContact);
              if (RespSIMInsert < 0) {
                LastName = P.NameContact;
                LastNumber = P.NumberContact;
                ErrorOnAct = true;
              }
            }

            // Each insert that succeeded is recorded, even when another write of this contact
            // failed.
            if (RespPhoneInsert > 0 || RespSIMInsert > 0) {
              // When only the phone slot is new, RespSIMInsert takes the SIM slot the list entry
              // already has, so the entry carries both indexes. An entry with SIM slot "7" and a
              // new phone slot 12 ends with PhoneIndex "12" and SIMIndex "7".
              if (IsNEW_PHONE) {
                PhoneBook Dup = SharedLib.FindPhoneByID(P.SIMID, true);
                if (Dup != null)
                  RespSIMInsert = int.Parse(Dup.SIMIndex);
              }
              if (IsNEW_SIM) {
                PhoneBook Dup = SharedLib.FindPhoneByID(P.PhoneID, false);
                if (Dup != null)
                  RespPhoneInsert = int.Parse(Dup.PhoneIndex);
              }

              P.RedColor = false;

              PhoneBook New = new PhoneBook();
              New.Name = P.NameContact;
              New.Number = P.NumberContact;
              New.PhoneIndex = RespPhoneInsert == -1 ? "" : RespPhoneInsert.ToString();
              New.SIMIndex = RespSIMInsert == -1 ? "" : RespSIMInsert.ToString();

              // A restored contact keeps its list entry, now with the new indexes, and
              // RestoreIndex 0 so it is no longer treated as a restore entry.
              PhoneBook Edit = SharedLib.FindPhoneByRestoreID(P.RestoreIndex);
              if (Edit != null) {
                Edit.Name = New.Name;
                Edit.Number = New.Number;
                Edit.PhoneIndex = New.PhoneIndex;
                Edit.SIMIndex = New.SIMIndex;
                Edit.RestoreIndex = 0;
              }
              else {
                // A contact new to both storages gets a fresh list entry. Otherwise the existing
                // entry, found by its other index, gets the new slot; a contact whose other slot was
                // just deleted gets a fresh entry too.
                if (IsNEW_PHONE && IsNEW_SIM) {
                  SharedLib.PhonesBook.Add(New);
                }
                else {
                  PhoneBook Edit2 = SharedLib.FindPhoneByID(RespSIMInsert.ToString(), true);
                  if (Edit2 != null)
                    Edit2.PhoneIndex = RespPhoneInsert.ToString();
                  else {
                    Edit2 = SharedLib.FindPhoneByID(RespPhoneInsert.ToString(), false);
                    if (Edit2 != null)
                      Edit2.SIMIndex = RespSIMInsert.ToString();
                    else
                      SharedLib.PhonesBook.Add(New);
                  }
                }
              }
            }
          }
        }
        // Saving stops at the first contact with a failed write; writes already made for earlier
        // contacts remain.
        if (ErrorOnAct)
          break;
      }

      SharedLib.EndWaitProcessThread();

      this.Cursor = Cursors.Default;

      // The message names the last contact whose write failed, and the list is still re-sorted and
      // reloaded so the page shows what was saved.
      if (ErrorOnAct) {

        string S = LanguageText.ResourcesText.ErrSaveAction + "\n";

        S += LanguageText.ResourcesText.WordName + " : " + LastName + "\n";
        S += LanguageText.ResourcesText.WordNumber + " : " + LastNumber + "\n";

        SharedLib.MsgAlert(S);
        SharedLib.PhonesBook.Sort(new OrderPhoneBook());

        this.flowLayoutPanel.Controls.Clear();
        LoadContacts(true, (int)UpDnPag.Value);
      }
      else if (ShowMsgOk) {
        SharedLib.MsgAlert(LanguageText.ResourcesText.SaveOkPhonebook);
        SharedLib.PhonesBook.Sort(new OrderPhoneBook());

        this.flowLayoutPanel.Controls.Clear();
        LoadContacts(true, (int)UpDnPag.Value);
      }
      else {
        // Nothing was changed, so the page is left as it is.
        SharedLib.MsgAlert(LanguageText.ResourcesText.NoChangeAct);
      }

      this.Opacity = 1;

    }
  }

}
