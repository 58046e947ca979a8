/*
 * A WinForms user control that edits one phonebook contact: a name, a number, and two check boxes
 * that choose the phone target (SentToPhone) and the SIM target (SendToSIM). A third box, ChkDel,
 * is never set directly by the user's choice. It ends up checked whenever neither target is
 * checked, and IsRemove reports it. Each property setter stores its value in the matching
 * control's Tag as a baseline; IsHasChange and the Escape key compare against or restore that
 * baseline, so the setters must run before either is used. Every path that changes the targets
 * recomputes both boxes' MaxLength and then truncates any text that is now too long.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace PhoneManager
{
    public partial class UCPhoneBook : UserControl
    {
        public UCPhoneBook()
        {
            // Creates the child controls; every property below reads or writes them, so none may
            // run before this.
            InitializeComponent();
        }

        /// <summary>
        /// Kept for the owner only; nothing in this control reads Index, RestoreIndex, Encoding,
        /// PhoneID or SIMID.
        /// </summary>
        private int _Index;
        public int Index
        {
            get
            {
                return _Index;
            }
            set
            {
                _Index = value;
            }
        }

        /// <summary>
        /// Writes the text box directly, bypassing NameContact, so no trimming or truncation
        /// happens and the Tag baseline is left alone; IsHasChange will then see the new name as a
        /// change.
        /// </summary>
        public void ChangeNameContact(string NewName)
        {
            this.TxtName.Text = NewName;
        }

        public string NameContact
        {
            get
            {
                return this.TxtName.Text;
            }
            set
            {
                // The cut uses the MaxLength in force now, which depends on the target boxes, so
                // set SentToPhone/SendToSIM first. For example, with MaxLength 10, "  Alexandra
                // Smith " trims to 15 characters and is cut to "Alexandra ".
                value = value.Trim();
                if (value.Length > this.TxtName.MaxLength)
                {
                    value = value.Substring(0, this.TxtName.MaxLength);
                }

                // The baseline for IsHasChange and for the Escape handler in TxtName_KeyUp; it is
                // written before Text so the TextChanged handler runs with it already set.
                this.TxtName.Tag = value;
                this.TxtName.Text = value;

                if (this.RedColor == true)
                {
                    this.TxtName.ForeColor = Color.Red;
                }
            }
        }

        public string NumberContact
        {
            get
            {
                return this.TxtNumber.Text;
            }
            set
            {
                // Same trimming and truncation as NameContact, against the number box's current
                // MaxLength.
                value = value.Trim();
                if (value.Length > this.TxtNumber.MaxLength)
                {
                    value = value.Substring(0, this.TxtNumber.MaxLength);
                }

                // Baseline read by IsHasChange and by TxtNumber_KeyUp on Escape.
                this.TxtNumber.Tag = value;
                this.TxtNumber.Text = value;

                if (this.RedColor == true)
                {
                    this.TxtName.ForeColor = Color.Red;
                }
            }
        }

        public bool IsHasChange()
        {
            // Any one of the four controls differing from its Tag makes the result true. For
            // example, name baseline "Ann" and typed text "Anna" gives true even if nothing else
            // moved.
            bool changed = false;

            // The Tag holds "True" or "False" from bool.ToString in the SentToPhone/SendToSIM
            // setters, which bool.Parse reads back; those setters and the two text setters must
            // all have run first.
            if (this.ChkAddP.Checked != bool.Parse(this.ChkAddP.Tag.ToString()))
            {
                changed = true;
            }

            if (this.ChkAddS.Checked != bool.Parse(this.ChkAddS.Tag.ToString()))
            {
                changed = true;
            }

            if (this.TxtName.Text != this.TxtName.Tag.ToString())
            {
                changed = true;
            }

            if (this.TxtNumber.Text != this.TxtNumber.Tag.ToString())
            {
                changed = true;
            }

            return changed;
        }

        public bool SentToPhone
        {
            get
            {
                return this.ChkAddP.Checked;
            }
            set
            {
                // Changing Checked raises ChkAddP_CheckedChanged when the value actually differs,
                // which also fires EventUCPhoneBook and recomputes the same limits.
                this.ChkAddP.Checked = value;
                // Stored as a string so IsHasChange can parse it back as the baseline.
                this.ChkAddP.Tag = value.ToString();

                // ChkDel is checked exactly when neither target box is checked.
                if (value == false && this.ChkAddS.Checked == false)
                {
                    this.ChkDel.Checked = true;
                }
                else
                {
                    this.ChkDel.Checked = false;
                }

                // The phone limits win whenever the phone box is checked. The SIM limits apply
                // only when SIM alone is checked, and the larger of each pair applies when neither
                // is.
                if (value == true)
                {
                    this.TxtName.MaxLength = SharedLib.PhoneBookMEMNameMaxLength;
                    this.TxtNumber.MaxLength = SharedLib.PhoneBookMEMNumberMaxLength;
                }
                else
                {
                    if (this.SendToSIM == true)
                    {
                        this.TxtName.MaxLength = SharedLib.PhoneBookSIMNameMaxLength;
                        this.TxtNumber.MaxLength = SharedLib.PhoneBookSIMNumberMaxLength;
                    }
                    else
                    {
                        this.TxtName.MaxLength = Math.Max(SharedLib.PhoneBookMEMNameMaxLength, SharedLib.PhoneBookSIMNameMaxLength);
                        this.TxtNumber.MaxLength = Math.Max(SharedLib.PhoneBookMEMNumberMaxLength, SharedLib.PhoneBookSIMNumberMaxLength);
                    }
                }

                // Lowering MaxLength does not shorten text already in a TextBox, so existing text
                // is cut here by hand.
                if (TxtName.Text.Length > TxtName.MaxLength)
                {
                    TxtName.Text = TxtName.Text.Substring(0, TxtName.MaxLength);
                }

                if (TxtNumber.Text.Length > TxtNumber.MaxLength)
                {
                    TxtNumber.Text = TxtNumber.Text.Substring(0, this.TxtNumber.MaxLength);
                }
            }
        }

        public bool SendToSIM
        {
            get
            {
                return this.ChkAddS.Checked;
            }
            set
            {
                // Changing Checked raises ChkAddS_CheckedChanged if the value differs, with its
                // own event and limit update.
                this.ChkAddS.Checked = value;
                this.ChkAddS.Tag = value.ToString();

                if (value == false && this.ChkAddP.Checked == false)
                {
                    this.ChkDel.Checked = true;
                }
                else
                {
                    this.ChkDel.Checked = false;
                }

                // Here the SIM limits win when SIM is checked, the reverse of the SentToPhone
                // setter. With both boxes checked, the limits therefore come from whichever setter
                // ran last.
                if (value == true)
                {
                    this.TxtName.MaxLength = SharedLib.PhoneBookSIMNameMaxLength;
                    this.TxtNumber.MaxLength = SharedLib.PhoneBookSIMNumberMaxLength;
                }
                else
                {
                    if (this.SentToPhone == true)
                    {
                        this.TxtName.MaxLength = SharedLib.PhoneBookMEMNameMaxLength;
                        this.TxtNumber.MaxLength = SharedLib.PhoneBookMEMNumberMaxLength;
                    }
                    else
                    {
                        this.TxtName.MaxLength = Math.Max(SharedLib.PhoneBookMEMNameMaxLength, SharedLib.PhoneBookSIMNameMaxLength);
                        this.TxtNumber.MaxLength = Math.Max(SharedLib.PhoneBookMEMNumberMaxLength, SharedLib.PhoneBookSIMNumberMaxLength);
                    }
                }

                // Cut existing text down to the possibly lowered limits.
                if (TxtName.Text.Length > TxtName.MaxLength)
                {
                    TxtName.Text = TxtName.Text.Substring(0, TxtName.MaxLength);
                }

                if (TxtNumber.Text.Length > TxtNumber.MaxLength)
                {
                    TxtNumber.Text = TxtNumber.Text.Substring(0, TxtNumber.MaxLength);
                }
            }
        }

        /// <summary>
        /// Only enables or disables ChkDel; its checked state is still driven by the two target
        /// boxes.
        /// </summary>
        public bool IsRemoveEnabled
        {
            get
            {
                return this.ChkDel.Enabled;
            }
            set
            {
                this.ChkDel.Enabled = value;
            }
        }

        private string _Encoding;
        public string Encoding
        {
            get
            {
                return _Encoding;
            }
            set
            {
                _Encoding = value;
            }
        }

        private string _PhoneID;
        public string PhoneID
        {
            get
            {
                return _PhoneID;
            }
            set
            {
                _PhoneID = value;
            }
        }

        private string _SIMID;
        public string SIMID
        {
            get
            {
                return _SIMID;
            }
            set
            {
                _SIMID = value;
            }
        }

        /// <summary>
        /// Consulted by the NameContact and NumberContact setters after they replace the text.
        /// </summary>
        private bool _RedColor = false;

        private int _RestoreIndex;
        public int RestoreIndex
        {
            get
            {
                return _RestoreIndex;
            }
            set
            {
                _RestoreIndex = value;
            }
        }

        /// <summary>
        /// True when neither target is checked, since ChkDel follows the two target boxes.
        /// </summary>
        public bool IsRemove
        {
            get
            {
                return this.ChkDel.Checked;
            }
        }

        /// <summary>
        /// True paints both boxes red; false restores the system window-text color.
        /// </summary>
        public bool RedColor
        {
            get
            {
                return _RedColor;
            }
            set
            {
                _RedColor = value;

                if (value == true)
                {
                    this.TxtName.ForeColor = Color.Red;
                    this.TxtNumber.ForeColor = Color.Red;
                }
                else
                {
                    this.TxtName.ForeColor = SystemColors.WindowText;
                    this.TxtNumber.ForeColor = SystemColors.WindowText;
                }
            }
        }

        public delegate void UCPhoneBookEventHandler(object sender, UCPhoneBookEventArgs e);
        /// <summary>
        /// Private delegate behind the explicit add/remove accessors, so the handlers below can
        /// invoke it directly; it stays null until someone subscribes.
        /// </summary>
        private UCPhoneBookEventHandler EventUCPhoneBookEvent;
        public event UCPhoneBookEventHandler EventUCPhoneBook
        {
            add
            {
                this.EventUCPhoneBookEvent += value;
            }
            remove
            {
                this.EventUCPhoneBookEvent -= value;
            }
        }

        /// <summary>
        /// Runs on every change of ChkAddP, whether from a click, the SentToPhone setter, or the
        /// text handlers clearing it.
        /// </summary>
        private void ChkAddP_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ChkAddP.Checked == true)
            {
                this.ChkDel.Checked = false;
            }

            // Recomputes ChkDel from both boxes, so it is checked only when both target boxes are
            // clear.
            if (this.ChkAddP.Checked == false && this.ChkAddS.Checked == false)
            {
                this.ChkDel.Checked = true;
            }
            else
            {
                this.ChkDel.Checked = false;
            }


            // Phone limits take priority even if SIM is also checked; SIM alone gives SIM limits,
            // and neither gives the larger of each pair.
            if (this.ChkAddP.Checked == true)
            {
                this.TxtName.MaxLength = SharedLib.PhoneBookMEMNameMaxLength;
                this.TxtNumber.MaxLength = SharedLib.PhoneBookMEMNumberMaxLength;
            }
            else
            {
                if (this.ChkAddS.Checked == true)
                {
                    this.TxtName.MaxLength = SharedLib.PhoneBookSIMNameMaxLength;
                    this.TxtNumber.MaxLength = SharedLib.PhoneBookSIMNumberMaxLength;
                }
                else
                {
                    this.TxtName.MaxLength = Math.Max(SharedLib.PhoneBookMEMNameMaxLength, SharedLib.PhoneBookSIMNameMaxLength);
                    this.TxtNumber.MaxLength =
                        Math.Max(SharedLib.PhoneBookMEMNumberMaxLength, SharedLib.PhoneBookSIMNumberMaxLength);
                }
            }

            // Existing text is not shortened by MaxLength itself, so it is cut here.
            if (TxtName.Text.Length > TxtName.MaxLength)
            {
                TxtName.Text = TxtName.Text.Substring(0, TxtName.MaxLength);
            }

            if (TxtNumber.Text.Length > this.TxtNumber.MaxLength)
            {
                TxtNumber.Text = TxtNumber.Text.Substring(0, this.TxtNumber.MaxLength);
            }

            // Reports the phone box as +1 when it became checked and -1 when cleared, with 0 for
            // the SIM slot.
            if (this.EventUCPhoneBookEvent != null)
            {
                this.EventUCPhoneBookEvent(this, new UCPhoneBookEventArgs(this.ChkAddP.Checked ? 1 : -1, 0));
            }
        }

        /// <summary>
        /// Mirror of ChkAddP_CheckedChanged for the SIM box, with SIM limits taking priority here.
        /// </summary>
        private void ChkAddS_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ChkAddS.Checked == true)
            {
                this.ChkDel.Checked = false;
            }

            if (this.ChkAddP.Checked == false && this.ChkAddS.Checked == false)
            {
                this.ChkDel.Checked = true;
            }
            else
            {
                this.ChkDel.Checked = false;
            }

            if (this.ChkAddS.Checked == true)
            {
                this.TxtName.MaxLength = SharedLib.PhoneBookSIMNameMaxLength;
                this.TxtNumber.MaxLength = SharedLib.PhoneBookSIMNumberMaxLength;
            }
            else
            {
                if (this.ChkAddP.Checked == true)
                {
                    this.TxtName.MaxLength = SharedLib.PhoneBookMEMNameMaxLength;
                    this.TxtNumber.MaxLength = SharedLib.PhoneBookMEMNumberMaxLength;
                }
                else
                {
                    this.TxtName.MaxLength = Math.Max(SharedLib.PhoneBookMEMNameMaxLength, SharedLib.PhoneBookSIMNameMaxLength);
                    this.TxtNumber.MaxLength =
                        Math.Max(SharedLib.PhoneBookMEMNumberMaxLength, SharedLib.PhoneBookSIMNumberMaxLength);
                }
            }

            if (TxtName.Text.Length > TxtName.MaxLength)
            {
                TxtName.Text = TxtName.Text.Substring(0, TxtName.MaxLength);
            }

            if (TxtNumber.Text.Length > this.TxtNumber.MaxLength)
            {
                TxtNumber.Text = TxtNumber.Text.Substring(0, this.TxtNumber.MaxLength);
            }

            if (this.EventUCPhoneBookEvent != null)
            {
                // Reports the SIM box in the second slot, +1 or -1, with 0 for the phone slot.
                this.EventUCPhoneBookEvent(this, new UCPhoneBookEventArgs(0, this.ChkAddS.Checked ? 1 : -1));
            }
        }

        /// <summary>
        /// A blank name, where whitespace-only counts, disables and clears both target boxes.
        /// Clearing a checked box fires its CheckedChanged handler, which checks ChkDel and raises
        /// the event with -1.
        /// </summary>
        private void TxtName_TextChanged(object sender, EventArgs e)
        {
            if (this.TxtName.Text.Trim() == "")
            {
                this.ChkAddP.Enabled = false;
                this.ChkAddS.Enabled = false;
                this.ChkAddP.Checked = false;
                this.ChkAddS.Checked = false;

                // With no target left, both boxes fall back to the larger of the two limits.
                this.TxtName.MaxLength = Math.Max(SharedLib.PhoneBookMEMNameMaxLength, SharedLib.PhoneBookSIMNameMaxLength);
                this.TxtNumber.MaxLength = Math.Max(SharedLib.PhoneBookMEMNumberMaxLength, SharedLib.PhoneBookSIMNumberMaxLength);
            }
            else
            {
                this.ChkAddP.Enabled = true;
                this.ChkAddS.Enabled = true;
            }

            // This test runs after the name test, so its else branch enables both check boxes only
            // while the name is not blank either.
            if (this.TxtNumber.Text.Trim() == "")
            {
                this.ChkAddP.Enabled = false;
                this.ChkAddS.Enabled = false;
                this.ChkAddP.Checked = false;
                this.ChkAddS.Checked = false;

                this.TxtName.MaxLength = Math.Max(SharedLib.PhoneBookMEMNameMaxLength, SharedLib.PhoneBookSIMNameMaxLength);
                this.TxtNumber.MaxLength = Math.Max(SharedLib.PhoneBookMEMNumberMaxLength, SharedLib.PhoneBookSIMNumberMaxLength);
            }
            else if (this.TxtName.Text.Trim() != "")
            {
                this.ChkAddP.Enabled = true;
                this.ChkAddS.Enabled = true;
            }
        }

        /// <summary>
        /// The same two tests as TxtName_TextChanged, so editing either box re-evaluates whether
        /// both fields are filled.
        /// </summary>
        private void TxtNumber_TextChanged(object sender, EventArgs e)
        {
            if (this.TxtName.Text.Trim() == "")
            {
                this.ChkAddP.Enabled = false;
                this.ChkAddS.Enabled = false;
                this.ChkAddP.Checked = false;
                this.ChkAddS.Checked = false;

                this.TxtName.MaxLength = Math.Max(SharedLib.PhoneBookMEMNameMaxLength, SharedLib.PhoneBookSIMNameMaxLength);
                this.TxtNumber.MaxLength = Math.Max(SharedLib.PhoneBookMEMNumberMaxLength, SharedLib.PhoneBookSIMNumberMaxLength);
            }
            else
            {
                this.ChkAddP.Enabled = true;
                this.ChkAddS.Enabled = true;
            }

            // Run after the name test, so both target boxes end up enabled only when name and
            // number are both non-blank.
            if (this.TxtNumber.Text.Trim() == "")
            {
                this.ChkAddP.Enabled = false;
                this.ChkAddS.Enabled = false;
                this.ChkAddP.Checked = false;
                this.ChkAddS.Checked = false;

                this.TxtName.MaxLength = Math.Max(SharedLib.PhoneBookMEMNameMaxLength, SharedLib.PhoneBookSIMNameMaxLength);
                this.TxtNumber.MaxLength = Math.Max(SharedLib.PhoneBookMEMNumberMaxLength, SharedLib.PhoneBookSIMNumberMaxLength);
            }
            else if (this.TxtName.Text.Trim() != "")
            {
                this.ChkAddP.Enabled = true;
                this.ChkAddS.Enabled = true;
            }
        }

        /// <summary>
        /// Lets through backspace (char 8), '#', '*' and the digits 0 to 9. Every other typed
        /// character is swallowed by setting Handled, so '+' or a letter never reaches the box.
        /// </summary>
        private void TxtNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Explicit false here keeps backspace out of the range test below, where it would be
            // rejected.
            if (e.KeyChar == (char)8)
            {
                e.Handled = false;
            }
            else if (e.KeyChar == '#')
            {
                e.Handled = false;
            }
            else if (e.KeyChar == '*')
            {
                e.Handled = false;
            }
            else if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                e.Handled = true;
            }
        }

        private void TxtNumber_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape puts back the last value stored through NameContact or
            // NumberContact.
            if (e.KeyCode == Keys.Escape)
            {
                this.TxtNumber.Text = this.TxtNumber.Tag.ToString();
                // The limit may have dropped since the baseline was stored. For example, with a
                // 14-character baseline and MaxLength now 10, only the first 10 characters come
                // back.
                if (this.TxtNumber.Text.Length > TxtNumber.MaxLength)
                {
                    this.TxtNumber.Text = TxtNumber.Text.Substring(0, this.TxtNumber.MaxLength);
                }
            }
        }

        /// <summary>
        /// Escape restores the name from its Tag baseline, then cuts it to the current limit in the
        /// same way.
        /// </summary>
        private void TxtName_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.TxtName.Text = this.TxtName.Tag.ToString();
                if (this.TxtName.Text.Length > TxtName.MaxLength)
                {
                    this.TxtName.Text = TxtName.Text.Substring(0, this.TxtName.MaxLength);
                }
            }
        }

        /// <summary>
        /// Starts from the larger limit of each pair, then narrows with Math.Min for each checked
        /// target. With both checked, each box gets the smaller of the two limits; for instance,
        /// name limits of 20 and 14 give 14.
        /// </summary>
        private void UCPhoneBook_Load(object sender, EventArgs e)
        {
            TxtName.MaxLength = Math.Max(SharedLib.PhoneBookMEMNameMaxLength, SharedLib.PhoneBookSIMNameMaxLength);
            TxtNumber.MaxLength = Math.Max(SharedLib.PhoneBookMEMNumberMaxLength, SharedLib.PhoneBookSIMNumberMaxLength);

            if (this.ChkAddS.Checked == true)
            {
                TxtName.MaxLength = Math.Min(TxtName.MaxLength, SharedLib.PhoneBookSIMNameMaxLength);
                TxtNumber.MaxLength = Math.Min(TxtNumber.MaxLength, SharedLib.PhoneBookSIMNumberMaxLength);
            }

            if (this.ChkAddP.Checked == true)
            {
                TxtName.MaxLength = Math.Min(TxtName.MaxLength, SharedLib.PhoneBookMEMNameMaxLength);
                TxtNumber.MaxLength = Math.Min(TxtNumber.MaxLength, SharedLib.PhoneBookMEMNumberMaxLength);
            }

            // Text set before Load may exceed the limits just computed, so it is cut here.
            if (TxtName.Text.Length > TxtName.MaxLength)
            {
                TxtName.Text = TxtName.Text.Substring(0, TxtName.MaxLength);
            }

            if (TxtNumber.Text.Length > TxtNumber.MaxLength)
            {
                TxtNumber.Text = TxtNumber.Text.Substring(0, TxtNumber.MaxLength);
            }
        }
    }
}
