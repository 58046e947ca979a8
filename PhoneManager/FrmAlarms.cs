/*
 * Edits up to five phone alarm slots through the GSM modem held by SharedLib, where row n (1 to 5)
 * is phone index n-1. On load every repeat combo is reset, then LoadAlarms reads the phone's
 * alarms and paints each into its row. State lives mostly in the controls: a PictureBox Tag of
 * "On" or "Off" marks an enabled slot, a day label whose background is not LightGray marks a
 * chosen day, and AlarmsRepeate mirrors each combo's index. AlarmsPhone records which indexes came
 * from the phone, so BntSave_Click deletes only those when switched off, writes every enabled
 * slot, and closes on success.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PhoneManager
{
    /// <summary>
    /// Clase de configuracion de las alarmas del Telefono
    /// </summary>
    public partial class FrmAlarms : FrmDefault
    {

        /// <summary>
        /// Constructor
        /// </summary>
        public FrmAlarms()
        {
            // Builds the controls and wires every handler below; the lookups by name in this class
            // depend on the control names and Tags set there.
            InitializeComponent();
        }

        /// <summary>
        /// Evento boton Cancelar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BantCancel_Click(object sender, EventArgs e)
        {
            // Closes without sending anything to the phone, so edits held only in the controls are
            // lost.
            Close();
        }

        /// <summary>
        /// Evento de carga del formulario
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmAlarms_Load(object sender, EventArgs e)
        {   
            // Rows run 1 to 5 to match the number suffixes in the control names.
            for (int i = 1; i < 6; i++)
            {
                // Find with false searches only PnlFrm's direct children, and [0] throws if no
                // control has that name.
                ComboBox cb = (ComboBox)PnlFrm.Controls.Find("CboRep" + i.ToString(), false)[0];                
                // Setting index 0 on a fresh combo raises CboRep_SelectedIndexChanged, which
                // zeroes AlarmsRepeate and greys the row's days, so every row starts as Once with
                // no days before the phone's values arrive.
                cb.SelectedIndex = 0;
            }

            LoadAlarms();
        }

        
        /// <summary>
        /// Metodo que lee las alarmas del telfono y los muestra en la pantalla
        /// </summary>
        private void LoadAlarms()
        {            
            this.Cursor = Cursors.WaitCursor;
            // Each returned alarm's Index is 0-based, so Index 2 fills row 3; slots not returned
            // keep the designer's Off state.
            System.Collections.Generic.List<ModemGSM.GSMAlarm> alarms = SharedLib.ModemGSM.ReadAlarms();
            foreach (ModemGSM.GSMAlarm a in alarms)
            {
                // Marks the index as present on the phone so that saving it as Off deletes it; the
                // array has five entries, so an Index outside 0 to 4 throws here.
                AlarmsPhone[a.Index] = true;
                int pos = a.Index + 1;
                PictureBox pct = (PictureBox)PnlFrm.Controls.Find("PctAlm" + pos.ToString(), false)[0];
                pct.Tag = "On";
                pct.Image = Properties.Resources.On;
               
                if (a.Sun)
                {
                    Label lbl = (Label)PnlFrm.Controls.Find("LblSun" + pos.ToString(), false)[0];                   
                    // This green is the selected-day colour; saving treats any colour other than
                    // LightGray as selected.
                    lbl.BackColor = Color.FromArgb(192, 255, 192); 
                }
                if (a.Mon)
                {
                    Label lbl = (Label)PnlFrm.Controls.Find("LblMon" + pos.ToString(), false)[0];
                    lbl.BackColor = Color.FromArgb(192, 255, 192);   
                }
                if (a.Tus)
                {
                    Label lbl = (Label)PnlFrm.Controls.Find("LblTus" + pos.ToString(), false)[0];                    
                    lbl.BackColor = Color.FromArgb(192, 255, 192); 
                }
                if (a.Wed)
                {
                    Label lbl = (Label)PnlFrm.Controls.Find("LblWen" + pos.ToString(), false)[0];                                      
                    lbl.BackColor = Color.FromArgb(192, 255, 192); 
                }
                if (a.Thu)
                {
                    Label lbl = (Label)PnlFrm.Controls.Find("LblThu" + pos.ToString(), false)[0];
                    lbl.BackColor = Color.FromArgb(192, 255, 192); 
                }
                if (a.Fri)
                {
                    Label lbl = (Label)PnlFrm.Controls.Find("LblFri" + pos.ToString(), false)[0];
                    lbl.BackColor = Color.FromArgb(192, 255, 192); 
                }
                if (a.Sat)
                {
                    Label lbl = (Label)PnlFrm.Controls.Find("LblSat" + pos.ToString(), false)[0];
                    lbl.BackColor = Color.FromArgb(192, 255, 192); 
                }

                NumericUpDown  ud = (NumericUpDown)PnlFrm.Controls.Find("UpDownHr" + pos.ToString(), false)[0];
                // The controls allow 0 to 23 hours and 0 to 59 minutes, and NumericUpDown throws
                // ArgumentOutOfRangeException for a value outside that range.
                ud.Value = a.Hours;
                ud = (NumericUpDown)PnlFrm.Controls.Find("UpDownMn" + pos.ToString(), false)[0];
                ud.Value = a.Minutes;   

                ComboBox cb = (ComboBox)PnlFrm.Controls.Find("CboRep" + pos.ToString(), false)[0];
                // The combo is set after the day labels, so a change to index 1 fires the handler
                // that greys them again, while index 2 (Days) keeps them.
                switch(a.Repeat)
                {
                    case ModemGSM.RepeatAlamrEnum.Once:
                        cb.SelectedIndex = 0;
                        break;
                    case ModemGSM.RepeatAlamrEnum.EveryDay:
                        cb.SelectedIndex = 1;
                        break;
                    case ModemGSM.RepeatAlamrEnum.Days:
                        cb.SelectedIndex = 2;
                        break;
                }
                // Assigned here as well because no event fires when the index does not change, as
                // when Once stays at 0.
                AlarmsRepeate[pos - 1] = cb.SelectedIndex;
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Evento de Clic en la los dias de la semana
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LblweekDay_Click(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            // The colour alone carries the state: LightGray is off, anything else is on; the
            // label's Tag is not read.
            if (lbl.BackColor == Color.LightGray)
                lbl.BackColor = Color.FromArgb(192, 255, 192); 
            else
                lbl.BackColor = Color.LightGray;
        }

        /// <summary>
        /// Evento de Clic en el boton de activar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AlarmOnOff_Click(object sender, EventArgs e)
        {
            // The clicked label's Tag (1 to 5) names the row; the PictureBox Tag, not its image,
            // holds the state and is compared in lower case.
            string pos =((Control)sender).Tag.ToString();
            PictureBox pct = (PictureBox)PnlFrm.Controls.Find("PctAlm" + pos, false)[0];
            if (pct.Tag.ToString().ToLower() == "off")
            {
                pct.Tag = "On";
                pct.Image = Properties.Resources.On;
            }
            else
            {
                pct.Tag = "Off";
                pct.Image = Properties.Resources.Off;
                ComboBox cb = (ComboBox)PnlFrm.Controls.Find("CboRep" + pos, false)[0];
                // Going back to Once greys the row's days through CboRep_SelectedIndexChanged when
                // the index actually changes.
                cb.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Evento de Clic en el boton Guardar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BntSave_Click(object sender, EventArgs e)
        {            
            this.Cursor = Cursors.WaitCursor;
            // When offline nothing is written and the form stays open.
            if (!SharedLib.ModemGSM.Online)
            {
                this.Cursor = Cursors.Default;
                SharedLib.MsgAlert(PhoneManager.LanguageText.ResourcesText.MsgErrOffLine);
            }
            else
            {
                SharedLib.StartWaitProcessThread();
                bool bSaved = true;
                for (int i = 1; i < 6; i++)
                {
                    // pos is the phone index and the progress message shows it, so row 1 is
                    // reported as alarm 0.
                    int pos = i -1;
                    PictureBox pct = (PictureBox)PnlFrm.Controls.Find("PctAlm" + i.ToString(), false)[0];
                    if (pct.Tag.ToString().ToLower() == "off")
                    {
                        SharedLib.ShowMsgApp(LanguageText.ResourcesText.TurnOffAlarm + " " + pos.ToString() + "...");
                        // Only slots read from the phone are deleted; an Off slot that was never
                        // on the phone needs no command.
                        if (AlarmsPhone[pos])
                        {
                            if (SharedLib.ModemGSM.AlarmsDelete(pos))
                            {
                                SharedLib.ShowMsgApp("");
                            }
                            else
                            {

                                SharedLib.ShowMsgApp(SharedLib.ModemGSM.Error);
                                // A failure stops the loop, so the later alarms are not processed.
                                // The form then stays open with the edits.
                                bSaved = false;
                                break;
                            }
                        }
                        else
                        {
                            SharedLib.ShowMsgApp("");
                        }
                    }
                    else
                    {
                        SharedLib.ShowMsgApp(LanguageText.ResourcesText.TurnOnAlarm + " " + pos.ToString() + "...");                      
                        ModemGSM.GSMAlarm a = new ModemGSM.GSMAlarm();
                        a.Index = pos;
                        ComboBox cb = (ComboBox)PnlFrm.Controls.Find("CboRep" + i.ToString(), false)[0];
                        // Repeat comes from AlarmsRepeate, which the combo handler keeps equal to
                        // the selected index: 0 Once, 1 EveryDay, 2 Days.
                        if (AlarmsRepeate[i - 1] == 0)
                        {
                            a.Repeat = ModemGSM.RepeatAlamrEnum.Once;
                        }
                        if (AlarmsRepeate[i - 1] == 1)
                        {
                            a.Repeat = ModemGSM.RepeatAlamrEnum.EveryDay;
                        }
                        if (AlarmsRepeate[i - 1] == 2)
                        {
                            a.Repeat = ModemGSM.RepeatAlamrEnum.Days;
                        }

                        // Days are read from the label colours whatever Repeat is; for Once or
                        // EveryDay the combo handler has normally greyed them all.
                        Label lbl = (Label)PnlFrm.Controls.Find("LblSun" + i.ToString(), false)[0];
                        if (lbl.BackColor != Color.LightGray)
                        {
                            a.Sun = true;
                        }
                        lbl = (Label)PnlFrm.Controls.Find("LblMon" + i.ToString(), false)[0];
                        if (lbl.BackColor != Color.LightGray)
                        {
                            a.Mon = true;
                        }
                        lbl = (Label)PnlFrm.Controls.Find("LblTus" + i.ToString(), false)[0];
                        if (lbl.BackColor != Color.LightGray)
                        {
                            a.Tus = true;
                        }
                        lbl = (Label)PnlFrm.Controls.Find("LblWen" + i.ToString(), false)[0];
                        if (lbl.BackColor != Color.LightGray)
                        {
                            a.Wed = true;
                        }
                        lbl = (Label)PnlFrm.Controls.Find("LblThu" + i.ToString(), false)[0];
                        if (lbl.BackColor != Color.LightGray)
                        {
                            a.Thu = true;
                        }
                        lbl = (Label)PnlFrm.Controls.Find("LblFri" + i.ToString(), false)[0];
                        if (lbl.BackColor != Color.LightGray)
                        {
                            a.Fri = true;
                        }
                        lbl = (Label)PnlFrm.Controls.Find("LblSat" + i.ToString(), false)[0];
                        if (lbl.BackColor != Color.LightGray)
                        {
                            a.Sat = true;
                        }

                        NumericUpDown ud = (NumericUpDown)PnlFrm.Controls.Find("UpDownHr" + i.ToString(), false)[0];
                        // The values have no decimals, so ToString gives digits only: 7 becomes
                        // "7" and then 7.
                        a.Hours = int.Parse(ud.Value.ToString());
                        ud = (NumericUpDown)PnlFrm.Controls.Find("UpDownMn" + i.ToString(), false)[0];
                        a.Minutes = int.Parse(ud.Value.ToString());

                        // Blocks the UI thread for 50 ms before each write to the modem.
                        System.Threading.Thread.Sleep(50);
                        if (SharedLib.ModemGSM.AlarmsWrite(a))
                        {
                            SharedLib.ShowMsgApp("");
                        }                        
                        else
                        {
                            // Replaces the modem's error with a message naming the failing index
                            // before it is shown.
                            SharedLib.ModemGSM.SetError(LanguageText.ResourcesText.ErrAlarm + " " + a.Index.ToString());
                            SharedLib.ShowMsgApp(SharedLib.ModemGSM.Error);
                            bSaved = false;
                            break;
                        }
                    }
                }
                this.Cursor = Cursors.Default;        
                SharedLib.EndWaitProcessThread();
                // Closes only when every row was processed without failure; otherwise the form
                // stays open with its edits.
                if (bSaved)
                    Close();
            }
        }

        /// <summary>
        /// Evento de cambio de seleccion en los ComboBox de los tipos de Alarma
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CboRep_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            // Tag 1 to 5 maps to AlarmsRepeate slots 0 to 4, so the save loop reads the repeat
            // type without touching the combo.
            AlarmsRepeate[int.Parse(cb.Tag.ToString()) -1] = cb.SelectedIndex;
            
            // Any choice other than Days (index 2) greys all seven day labels of the row, so only
            // Days rows keep picked days.
            if (cb.SelectedIndex != 2)
            {
                Label lbl = (Label)PnlFrm.Controls.Find("LblSun" + cb.Tag.ToString(), false)[0];
                lbl.BackColor = Color.LightGray;
                lbl = (Label)PnlFrm.Controls.Find("LblSun" + cb.Tag.ToString(), false)[0];
                lbl.BackColor = Color.LightGray;
                lbl = (Label)PnlFrm.Controls.Find("LblMon" + cb.Tag.ToString(), false)[0];
                lbl.BackColor = Color.LightGray;
                lbl = (Label)PnlFrm.Controls.Find("LblTus" + cb.Tag.ToString(), false)[0];
                lbl.BackColor = Color.LightGray;
                lbl = (Label)PnlFrm.Controls.Find("LblWen" + cb.Tag.ToString(), false)[0];
                lbl.BackColor = Color.LightGray;
                lbl = (Label)PnlFrm.Controls.Find("LblThu" + cb.Tag.ToString(), false)[0];
                lbl.BackColor = Color.LightGray;
                lbl = (Label)PnlFrm.Controls.Find("LblFri" + cb.Tag.ToString(), false)[0];
                lbl.BackColor = Color.LightGray;
                lbl = (Label)PnlFrm.Controls.Find("LblSat" + cb.Tag.ToString(), false)[0];
                lbl.BackColor = Color.LightGray;             
            }
        }
    }
}
