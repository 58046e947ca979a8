/*
 * A phone dialler keypad. A number is built in LblNumDial from the keypad buttons, the keyboard,
 * the memory buttons, or a contact dragged or double-clicked from the list. The call button starts
 * a call through SharedLib.ModemGSM and, pressed again, hangs up. _StatusPhone gates the handlers:
 * Ready permits editing and opening settings, while call permits only ending the call. During a
 * call a 500 ms timer writes the elapsed time into LblMsg. When the modem's NoCallDetected handler
 * stores a result in SharedLib.IsNoCallDetected, the timer clicks the call button to end the call.
 * The settings panel edits three memory slots and an operator code, which are kept in application
 * settings.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Schema;
using ModemGSM;

namespace PhoneManager
{
    #region FormDial

    public partial class FrmDial : FrmDefault
    {
        /// <summary>
        /// BntCall_Click moves this to call when dialling and back to Ready on hang-up; the timer
        /// and FormClosing act only while it is call.
        /// </summary>
        private StatusPhoneEnum _StatusPhone = StatusPhoneEnum.Ready;

        public FrmDial()
        {
            InitializeComponent();

            // Hidden until BntSettings_Click shows it; BntOkSettings_Click hides it again.
            PnlSetting.Visible = false;

        }

        private void BntCancel_Click(object sender, EventArgs e)
        {
            Close(); 
        }

        private void BntSettings_Click(object sender, EventArgs e)
        {
            // Settings cannot be opened during a call. BringToFront lifts the panel above the
            // other children of PnlFrm, and hiding BntSettings leaves BntOkSettings as the way
            // back.
            if (_StatusPhone == StatusPhoneEnum.Ready)
            {
                LblMsg.Visible = false;
                PnlSetting.BringToFront();
                PnlSetting.Visible = true;
                BntSettings.Visible = false;
            }
        }

        private void FrmDial_Load(object sender, EventArgs e)
        {

            // Items are the PhoneBook objects themselves, which the drag and double-click handlers
            // read back by casting; index -1 leaves no contact preselected.
            LstAgenda.Items.Clear(); 
            foreach (PhoneBook phone in SharedLib.PhonesBook)
            {
                LstAgenda.Items.Add(phone);
            }
            LstAgenda.SelectedIndex = -1;

            // The text boxes are filled from the stored values, so the settings panel opens
            // showing what is saved.
            TxtNumber1.Text = Properties.Settings.Default.DefaultPhoneM1Number;
            TxtNumber2.Text = Properties.Settings.Default.DefaultPhoneM2Number;
            TxtNumber3.Text = Properties.Settings.Default.DefaultPhoneM3Number;

            TxtNome1.Text = Properties.Settings.Default.DefaultPhoneM1Name;
            TxtNome2.Text = Properties.Settings.Default.DefaultPhoneM2Name;
            TxtNome3.Text = Properties.Settings.Default.DefaultPhoneM3Name;

            TxtOPE.Text = Properties.Settings.Default.DefaultPhoneMDDD; 

            // A slot without a name falls back to the memory word and its number, e.g. an empty
            // TxtNome2 gives WordMemory + " 2".
            toolTip.SetToolTip(BntM1, TxtNome1.Text != "" ? TxtNome1.Text : LanguageText.ResourcesText.WordMemory + " 1");
            toolTip.SetToolTip(BntM2, TxtNome2.Text != "" ? TxtNome2.Text : LanguageText.ResourcesText.WordMemory + " 2");
            toolTip.SetToolTip(BntM3, TxtNome3.Text != "" ? TxtNome3.Text : LanguageText.ResourcesText.WordMemory + " 3");

            // With a code set, the tooltip reads AddCode, a space, then the code.
            toolTip.SetToolTip(BntOPE, TxtOPE.Text != "" ? LanguageText.ResourcesText.AddCode + " " + TxtOPE.Text : " " + LanguageText.ResourcesText.HostOperator);

            // The same handler is removed in FrmDial_FormClosing, so the modem does not keep a
            // reference to the closed form.
            SharedLib.ModemGSM.NoCallDetected += new Modem.NoCallEventHandler(ModemGSM_NoCallDetected);
            LblMsg.Visible = false;
        }

        /// <summary>
        /// Only records the result; timerCall_Tick polls it and ends the call.
        /// </summary>
        void ModemGSM_NoCallDetected(object sender, NoCallEventArgs e)
        {
            SharedLib.IsNoCallDetected = e.status;
        }

        private void BntNumbers_Click(object sender, EventArgs e)
        {
            if (_StatusPhone == StatusPhoneEnum.Ready)
            {
                LblMsg.Visible = false;
                // The button's own Text is appended, so one handler serves the ten digits and the
                // Bnt_Ast and Bnt_Tra keys.
                LblNumDial.Text += ((Button)sender).Text;
                LstAgenda.Focus();
            }
        }

        private void BntClear_Click(object sender, EventArgs e)
        {
            if (_StatusPhone == StatusPhoneEnum.Ready)
            {
                LblMsg.Visible = false;
                LblNumDial.Text = "";
                LstAgenda.Focus();
            }                
        }

        private void BntCE_Click(object sender, EventArgs e)
        {
            if (_StatusPhone == StatusPhoneEnum.Ready)
            {
                LblMsg.Visible = false;
                // An empty number returns early, since Substring with length -1 would throw;
                // "1234" becomes "123".
                if (LblNumDial.Text == "")
                    return;
                LblNumDial.Text = LblNumDial.Text.Substring(0, LblNumDial.Text.Length - 1);
            }
        }

        private void BntCall_Click(object sender, EventArgs e)
        {
            if (_StatusPhone == StatusPhoneEnum.Ready)
            {
                // With nothing to dial, no call is made and only the message is hidden.
                if (LblNumDial.Text == "")
                    LblMsg.Visible = false;
                else
                {
                    // Elapsed time restarts at zero; each timer tick adds 500 ms.
                    _TmCall = new TimeSpan(0, 0, 0); 
                    LblMsg.Text = "";
                    LblMsg.Visible = true;
                    BntCall.Text = LanguageText.ResourcesText.WordEndCalll;
                    // Cleared before dialling so a result left from an earlier call cannot end
                    // this one on the first tick.
                    SharedLib.IsNoCallDetected = NoCallEventEnum.None;
                    timerCall.Start();                     
                    // Lets the new button text and cleared message repaint before the modem call
                    // runs.
                    Application.DoEvents();
                    SharedLib.ModemGSM.Call(LblNumDial.Text);
                    // Set only after Call returns, so while Call runs the form is still in Ready.
                    _StatusPhone = StatusPhoneEnum.call;
                }
            }
            else if (_StatusPhone == StatusPhoneEnum.call)
            {
                // Reached from a second click on the call button, or from timerCall_Tick's
                // PerformClick once the modem reports a result.
                timerCall.Stop();

                // At this point LblMsg still holds the timer text, so the reason and then the
                // number are appended to it, giving for a busy line "00:00:12 " + MsgBusy + " " +
                // the dialled number. None means no result came from the modem, so a hang-up by
                // the user falls to the cancel message.
                switch (SharedLib.IsNoCallDetected)
                {
                    case NoCallEventEnum.NoCarrier:
                        LblMsg.Text += " " + LanguageText.ResourcesText.MsgNoCarrier + " ";
                        break;
                    case NoCallEventEnum.Busy:
                        LblMsg.Text += " " + LanguageText.ResourcesText.MsgBusy + " ";
                        break;
                    case NoCallEventEnum.NoDialTone:
                        LblMsg.Text += " " + LanguageText.ResourcesText.MsgNoTone + " ";
                        break;
                    case NoCallEventEnum.NoAnswer:
                        LblMsg.Text += " " + LanguageText.ResourcesText.MsgNoAnswer + " ";
                        break;
                    default:
                        LblMsg.Text += " " + LanguageText.ResourcesText.MsgCancel + " ";
                        break;
                }

                LblMsg.Text = LblMsg.Text + LblNumDial.Text;
                LblNumDial.Text = "";
                BntCall.Text = LanguageText.ResourcesText.WordCall;
                // HangUp is sent on every end of a call, including when the modem has already
                // reported one.
                SharedLib.ModemGSM.HangUp();
                _StatusPhone = StatusPhoneEnum.Ready;
                // Cleared again so that the next call starts from None even if no new result
                // arrives.
                SharedLib.IsNoCallDetected = NoCallEventEnum.None;
                Thread.Sleep(100);
            }
        }

        private void BntM1_Click(object sender, EventArgs e)
        {
            if (_StatusPhone == StatusPhoneEnum.Ready)
            {
                LblMsg.Visible = false;
                // Read from saved settings, not from TxtNumber1, so edits in the panel apply only
                // after OK. Digits appear one by one, 50 ms apart, with DoEvents repainting; a
                // ten-digit number takes about half a second.
                string numero = Properties.Settings.Default.DefaultPhoneM1Number;
                LblNumDial.Text = "";
                for (int i = 0; i < numero.Length; i++)
                {
                    LblNumDial.Text = LblNumDial.Text + numero.Substring(i, 1);
                    Thread.Sleep(50);
                    Application.DoEvents();
                }
                // Focus goes to the call button once the number is filled in.
                BntCall.Focus();
            }
        }

        /// <summary>
        /// Same as BntM1_Click for the second memory slot.
        /// </summary>
        private void BntM2_Click(object sender, EventArgs e)
        {
            if (_StatusPhone == StatusPhoneEnum.Ready)
            {
                LblMsg.Visible = false;
                string numero = Properties.Settings.Default.DefaultPhoneM2Number;
                LblNumDial.Text = "";
                for (int i = 0; i < numero.Length; i++)
                {
                    LblNumDial.Text = LblNumDial.Text + numero.Substring(i, 1);
                    Thread.Sleep(50);
                    Application.DoEvents();
                }
                BntCall.Focus();
            }
        }

        /// <summary>
        /// Same as BntM1_Click for the third memory slot.
        /// </summary>
        private void BntM3_Click(object sender, EventArgs e)
        {
            if (_StatusPhone == StatusPhoneEnum.Ready)
            {
                LblMsg.Visible = false;
                string numero = Properties.Settings.Default.DefaultPhoneM3Number;
                LblNumDial.Text = "";
                for (int i = 0; i < numero.Length; i++)
                {
                    LblNumDial.Text = LblNumDial.Text + numero.Substring(i, 1);
                    Thread.Sleep(50);
                    Application.DoEvents();
                }
                BntCall.Focus();
            }
        }

        /// <summary>
        /// Prefixes the saved operator code once. With code "21", "5551234" becomes "215551234"; a
        /// second press does nothing because the number already starts with "21". An empty code
        /// also returns, since every string starts with "".
        /// </summary>
        private void BntOPE_Click(object sender, EventArgs e)
        {
            if (_StatusPhone == StatusPhoneEnum.Ready)
            {
                LblMsg.Visible = false;
                if (LblNumDial.Text != "")
                {
                    string ddd = Properties.Settings.Default.DefaultPhoneMDDD;
                    if (LblNumDial.Text.StartsWith(ddd))
                    {
                        return;
                    }
                    else
                    {
                        ddd = ddd + LblNumDial.Text;
                        LblNumDial.Text = ddd;
                    }
                }
            }
        }

        /// <summary>
        /// Copies all seven boxes into Properties.Settings, persists them through
        /// SharedLib.SaveSettings, then refreshes the tooltips so they match the new names and
        /// code.
        /// </summary>
        private void BntOkSettings_Click(object sender, EventArgs e)
        {
            if (_StatusPhone == StatusPhoneEnum.Ready)
            {
                LblMsg.Visible = false;
                Properties.Settings.Default.DefaultPhoneM1Number = TxtNumber1.Text;
                Properties.Settings.Default.DefaultPhoneM2Number = TxtNumber2.Text;
                Properties.Settings.Default.DefaultPhoneM3Number = TxtNumber3.Text;
                Properties.Settings.Default.DefaultPhoneM1Name = TxtNome1.Text;
                Properties.Settings.Default.DefaultPhoneM2Name = TxtNome2.Text;
                Properties.Settings.Default.DefaultPhoneM3Name = TxtNome3.Text;
                Properties.Settings.Default.DefaultPhoneMDDD = TxtOPE.Text;

                SharedLib.SaveSettings();
                PnlSetting.Visible = false;
                BntSettings.Visible = true;

                toolTip.SetToolTip(BntM1, TxtNome1.Text != "" ? TxtNome1.Text : LanguageText.ResourcesText.WordMemory + " 1");
                toolTip.SetToolTip(BntM2, TxtNome2.Text != "" ? TxtNome2.Text : LanguageText.ResourcesText.WordMemory + " 2");
                toolTip.SetToolTip(BntM3, TxtNome3.Text != "" ? TxtNome3.Text : LanguageText.ResourcesText.WordMemory + " 3");

                toolTip.SetToolTip(BntOPE, TxtOPE.Text != "" ? LanguageText.ResourcesText.AddCode + " " + TxtOPE.Text : LanguageText.ResourcesText.AddCode + " " + LanguageText.ResourcesText.HostOperator);
            }
        }

        /// <summary>
        /// A single left click drags the selected contact; a double click loads its number into the
        /// dial label.
        /// </summary>
        private void LstAgenda_MouseDown(object sender, MouseEventArgs e)
        {
            if (_StatusPhone == StatusPhoneEnum.Ready)
            {
                if (e.Button == MouseButtons.Left && e.Clicks == 1)
                {
                    if (LstAgenda.SelectedIndex == -1)
                        return;

                    // The drop targets are LblNumDial, BntCall and the six settings boxes, each
                    // reading the data as typeof(PhoneBook).
                    DoDragDrop(LstAgenda.SelectedItem, DragDropEffects.Copy | DragDropEffects.Move);
                }
                else if (e.Button == MouseButtons.Left && e.Clicks == 2)
                {
                    LblMsg.Visible = false;
                    if (LstAgenda.SelectedIndex == -1)
                        return;

                    LblNumDial.Text = "";
                    // The cast holds because FrmDial_Load adds only PhoneBook items.
                    string numero = ((PhoneBook)LstAgenda.SelectedItem).Number;
                    for (int i = 0; i < numero.Length; i++)
                    {
                        LblNumDial.Text = LblNumDial.Text + numero.Substring(i, 1);
                        Thread.Sleep(50);
                        Application.DoEvents();
                    }
                    BntCall.Focus();
                }
            }
        }

        /// <summary>
        /// Dropping a contact on either box of a slot fills both its name and its number.
        /// </summary>
        private void TxtNome1_DragDrop(object sender, DragEventArgs e)
        {
            LblMsg.Visible = false;
            PhoneBook data = (PhoneBook)e.Data.GetData(typeof(PhoneBook));
            TxtNome1.Text = data.Name;
            TxtNumber1.Text = data.Number;
        }

        private void TxtNome1_DragEnter(object sender, DragEventArgs e)
        {   
            // Accepts only a contact dragged from the list, as a copy.
            if (e.Data.GetDataPresent(typeof(PhoneBook)))
                e.Effect = DragDropEffects.Copy; 
        }

        /// <summary>
        /// Same fill as TxtNome1_DragDrop, for the number box of slot 1.
        /// </summary>
        private void TxtNumber1_DragDrop(object sender, DragEventArgs e)
        {
            LblMsg.Visible = false;
            PhoneBook data = (PhoneBook)e.Data.GetData(typeof(PhoneBook));
            TxtNome1.Text = data.Name;
            TxtNumber1.Text = data.Number;
        }

        private void TxtNumber1_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(PhoneBook)))
                e.Effect = DragDropEffects.Copy; 
        }

        /// <summary>
        /// Fills name and number of slot 2.
        /// </summary>
        private void TxtNome2_DragDrop(object sender, DragEventArgs e)
        {
            LblMsg.Visible = false;
            PhoneBook data = (PhoneBook)e.Data.GetData(typeof(PhoneBook));
            TxtNome2.Text = data.Name;
            TxtNumber2.Text = data.Number;
        }

        private void TxtNome2_DragEnter(object sender, DragEventArgs e)
        {   
            if (e.Data.GetDataPresent(typeof(PhoneBook)))
                e.Effect = DragDropEffects.Copy; 
        }

        /// <summary>
        /// Fills name and number of slot 2, as TxtNome2_DragDrop does.
        /// </summary>
        private void TxtNumber2_DragDrop(object sender, DragEventArgs e)
        {
            LblMsg.Visible = false;
            PhoneBook data = (PhoneBook)e.Data.GetData(typeof(PhoneBook));
            TxtNome2.Text = data.Name;
            TxtNumber2.Text = data.Number;
        }

        private void TxtNumber2_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(PhoneBook)))
                e.Effect = DragDropEffects.Copy; 
        }

        /// <summary>
        /// Fills name and number of slot 3.
        /// </summary>
        private void TxtNome3_DragDrop(object sender, DragEventArgs e)
        {
            LblMsg.Visible = false;
            PhoneBook data = (PhoneBook)e.Data.GetData(typeof(PhoneBook));
            TxtNome3.Text = data.Name;
            TxtNumber3.Text = data.Number;
        }

        private void TxtNome3_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(PhoneBook)))
                e.Effect = DragDropEffects.Copy; 
        }

        /// <summary>
        /// Fills name and number of slot 3, as TxtNome3_DragDrop does.
        /// </summary>
        private void TxtNumber3_DragDrop(object sender, DragEventArgs e)
        {
            LblMsg.Visible = false;
            PhoneBook data = (PhoneBook)e.Data.GetData(typeof(PhoneBook));
            TxtNome3.Text = data.Name;
            TxtNumber3.Text = data.Number;
        }

        private void TxtNumber3_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(PhoneBook)))
                e.Effect = DragDropEffects.Copy; 
        }

        /// <summary>
        /// Lets backspace (char 8), '#', '*' and '0' to '9' through; any other character is marked
        /// handled, so the box ignores it.
        /// </summary>
        private void TxtNumber1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 08)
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
                e.Handled = true;
        }

        /// <summary>
        /// Same character filter as TxtNumber1_KeyPress.
        /// </summary>
        private void TxtNumber2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 08)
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
                e.Handled = true;
        }

        /// <summary>
        /// Same character filter as TxtNumber1_KeyPress.
        /// </summary>
        private void TxtNumber3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 08)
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
                e.Handled = true;

        }

        /// <summary>
        /// The operator code box uses the same filter as the number boxes.
        /// </summary>
        private void TxtDDD_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 08)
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
                e.Handled = true;
        }

        /// <summary>
        /// Fills the number digit by digit like the memory buttons; DragEnter sets an effect only
        /// in Ready, so drops arrive only then.
        /// </summary>
        private void LblNumDial_DragDrop(object sender, DragEventArgs e)
        {
            if (_StatusPhone == StatusPhoneEnum.Ready)
            {
                LblMsg.Visible = false;
                string numero = ((PhoneBook)e.Data.GetData(typeof(PhoneBook))).Number;
                LblNumDial.Text = "";
                for (int i = 0; i < numero.Length; i++)
                {
                    LblNumDial.Text = LblNumDial.Text + numero.Substring(i, 1);
                    Thread.Sleep(50);
                    Application.DoEvents();
                }
                BntCall.Focus();
            }
        }

        private void LblNumDial_DragEnter(object sender, DragEventArgs e)
        {
            // Outside Ready, or for anything but a contact, the effect is left unset, so the drop
            // is refused.
            if (_StatusPhone == StatusPhoneEnum.Ready && e.Data.GetDataPresent(typeof(PhoneBook)))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        /// <summary>
        /// A drop on the call button only fills the number; dialling still needs a click or Enter.
        /// </summary>
        private void BntCall_DragDrop(object sender, DragEventArgs e)
        {
            if (_StatusPhone == StatusPhoneEnum.Ready)
            {
                LblMsg.Visible = false;
                string numero = ((PhoneBook)e.Data.GetData(typeof(PhoneBook))).Number;
                LblNumDial.Text = "";
                for (int i = 0; i < numero.Length; i++)
                {
                    LblNumDial.Text = LblNumDial.Text + numero.Substring(i, 1);
                    Thread.Sleep(50);
                    Application.DoEvents();
                }
                BntCall.Focus();
            }
        }

        private void BntCall_DragEnter(object sender, DragEventArgs e)
        {
            if (_StatusPhone == StatusPhoneEnum.Ready && e.Data.GetDataPresent(typeof(PhoneBook)))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        /// <summary>
        /// KeyPreview is set in the designer, so keys reach this handler before the focused
        /// control; while the settings panel covers the keypad they are left to its text boxes.
        /// </summary>
        private void FrmDial_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (_StatusPhone == StatusPhoneEnum.Ready && !PnlSetting.Visible)
            {
                // Backspace removes the last character as BntCE does; other keys are ignored.
                if (e.KeyChar == 08)
                {
                    if (LblNumDial.Text == "")
                        return;
                    LblNumDial.Text = LblNumDial.Text.Substring(0, LblNumDial.Text.Length - 1);
                }
                else if (e.KeyChar == '#')
                    LblNumDial.Text = LblNumDial.Text + e.KeyChar;
                else if (e.KeyChar == '*')
                    LblNumDial.Text = LblNumDial.Text + e.KeyChar;
                else if (e.KeyChar >= '0' && e.KeyChar <= '9')
                    LblNumDial.Text = LblNumDial.Text + e.KeyChar;
            }
        }

        /// <summary>
        /// Delete trims the last character, since the label has no caret. Enter clicks the call
        /// button only in Ready, so it can start a call but not end one.
        /// </summary>
        private void FrmDial_KeyDown(object sender, KeyEventArgs e)
        {
            if (_StatusPhone == StatusPhoneEnum.Ready && !PnlSetting.Visible)
            {
                if (e.KeyData == Keys.Delete)
                {
                    if (LblNumDial.Text == "")
                        return;
                    LblNumDial.Text = LblNumDial.Text.Substring(0, LblNumDial.Text.Length - 1);
                }
                else if (e.KeyData == Keys.Enter)
                {
                    BntCall.Focus();
                    BntCall.PerformClick();
                }
            }
        }

        private void FrmDial_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A call still in progress is ended with the window.
            if (_StatusPhone == StatusPhoneEnum.call)
            {
                timerCall.Stop();
                SharedLib.ModemGSM.HangUp();
            }
            SharedLib.ModemGSM.NoCallDetected -= new Modem.NoCallEventHandler(ModemGSM_NoCallDetected);
        }

        /// <summary>
        /// Elapsed call time shown in LblMsg; BntCall_Click resets it when dialling.
        /// </summary>
        private TimeSpan _TmCall;
        private void timerCall_Tick(object sender, EventArgs e)
        {
            if (_StatusPhone == StatusPhoneEnum.call)
            {
                // 500 ms matches timerCall.Interval, so two ticks make a second; after 25 ticks it
                // is 12.5 s and shows 00:00:12.
                _TmCall = _TmCall.Add(new TimeSpan(0, 0, 0, 0, 500));
                LblMsg.Text = _TmCall.Hours.ToString().PadLeft(2, '0')
                    + ":" + _TmCall.Minutes.ToString().PadLeft(2, '0')
                    + ":" + _TmCall.Seconds.ToString().PadLeft(2, '0');

                // The timer is stopped before the click, so no further tick runs while
                // BntCall_Click's call branch hangs up and writes the reason.
                if (SharedLib.IsNoCallDetected != NoCallEventEnum.None)
                {
                    timerCall.Stop(); 
                    BntCall.PerformClick();
                }


            }
        }

        /// <summary>
        /// Strips the operator prefix from the number, if present.
        /// </summary>
        private void BntNoOPE_Click(object sender, EventArgs e)
        {
            if (_StatusPhone == StatusPhoneEnum.Ready)
            {
                LblMsg.Visible = false;
                if (LblNumDial.Text == "")
                    return;

                // Numbers shorter than the full setting are left unchanged.
                if (LblNumDial.Text.Length >= Properties.Settings.Default.DefaultCodeOper.Length)
                {
                    // After ToUpper, every X or x is dropped for matching, but the cut below uses
                    // the full length. With "0XX", a number starting "0" loses its first three
                    // characters: "02112345678" becomes "12345678".
                    string operatorCode = Properties.Settings.Default.DefaultCodeOper.ToUpper().Replace("X", "");

                    if (LblNumDial.Text.StartsWith(operatorCode))
                    {
                        LblNumDial.Text = LblNumDial.Text.Substring(Properties.Settings.Default.DefaultCodeOper.Length);
                    }
                }
            }
        }



        /// <summary>
        /// Only Ready and call are assigned by this form.
        /// </summary>
        private enum StatusPhoneEnum
        {
            Ready,
            Ringing,
            call,
            Talk
        };

        #endregion
    }
}
