/*
 * Provides one editable row for a provider's numeric code and name, and reports the user's actions
 * to subscribers of EventUCProvider. Each text box's Tag holds the last committed value, and the
 * TextChanged handlers compare the current text with it to switch BntAdd between add mode and edit
 * mode. BntAdd validates both fields and then raises Update in edit mode or Add otherwise. BntDel
 * raises CancelAdd for a new provider or Remove for an existing one. Each button's Tag keeps the
 * enabled state granted through AllowAdd or AllowDelete, so that state can be restored when edits
 * are undone.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PhoneManager.LanguageText;
using PhoneManager.Properties;

namespace PhoneManager
{
    public partial class UCProvider : UserControl
    {
        /// <summary>
        /// declaración de evento UCProviderEventHandler
        /// </summary>
        public delegate void UCProviderEventHandler(object sender, UCProviderEventArgs e);
        /// <summary>
        /// declaración de obeto UCProviderEventHandler
        /// </summary>
        private UCProviderEventHandler eventUCProvider;
        /// <summary>
        /// Evento del user control
        /// </summary>
        public event UCProviderEventHandler EventUCProvider
        {
            // Handlers are combined into the private delegate, and raising it calls them in
            // subscription order with this control as sender.
            add
            {
                eventUCProvider += value;
            }

            remove
            {
                eventUCProvider -= value;
            }
        }

        /// <summary>
        /// Index del user control
        /// </summary>
        private int index;

        /// <summary>
        /// si esta en modo edicion
        /// </summary>
        private bool EditMode;
        /// <summary>
        /// cancelando el agregado
        /// </summary>
        private bool CancellAdd;
        /// <summary>
        /// si es nuevo proveedor
        /// </summary>
        private bool newProvider;
        /// <summary>
        /// Constructor central
        /// </summary>
        public UCProvider()
        {
            InitializeComponent();
            // The Tags are set before the Text assignments, so CodeOriginal, NameProviderOriginal
            // and the TextChanged handlers never call ToString on a null Tag.
            TxtCode.Tag = "";
            TxtName.Tag = "";
            TxtCode.Text = "";
            TxtName.Text = "";
            EditMode = false;
            CancellAdd = false;
        }
        public int Index
        {
            get { return index; }
            set { index = value; }
        }
        public string CodeOriginal
        {
            // Returns the last committed code, which differs from Code while the user has unsaved
            // edits.
            get { return TxtCode.Tag.ToString(); }
        }
        public string Code
        {
            get { return TxtCode.Text; }
            set
            {
                // The baseline is set before the text, so TxtCode_TextChanged sees the two as
                // equal and does not turn on edit mode for this change.
                TxtCode.Tag = value;
                TxtCode.Text = value;
            }
        }
        public string NameProviderOriginal
        {
            get { return TxtName.Tag.ToString(); }
        }
        public string NameProvider
        {
            get { return TxtName.Text; }
            set
            {
                TxtName.Tag = value;
                TxtName.Text = value;
            }
        }
        public bool AllowAdd
        {
            get { return BntAdd.Enabled; }
            set
            {
                // The Tag stores the granted state as a bool. The TextChanged handlers parse its
                // ToString form ("True" or "False") to restore Enabled when the edits are undone.
                BntAdd.Tag = value;
                BntAdd.Enabled = value;
            }
        }
        public bool AllowDelete
        {
            get { return BntDel.Enabled; }
            set
            {
                BntDel.Tag = value;
                BntDel.Enabled = value;
            }
        }
        public void CodeFocus()
        {
            this.TxtCode.Focus();
        }
        public void NameProviderFocus()
        {
            this.TxtName.Focus();
        }

        /// <summary>
        /// Only backspace (8) and the digits 0–9 (48–57) are accepted. For example, '5' (53) passes
        /// and clears the code error, while 'a' (97) is swallowed.
        /// </summary>
        private void TxtCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((int)e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else
            {
                if (((int)e.KeyChar < 48) || ((int)e.KeyChar > 57))
                {
                    e.Handled = true;
                }
                else
                {
                    errorProvider.SetError(LblCode, "");
                }
            }

        }

        private void BntAdd_Click(object sender, EventArgs e)
        {
            // Both validators run before any check, so both error icons show at once. If both
            // fields fail, focus goes to the code box.
            TxtCodeValidate();
            TxtNameValidate();
            if (errorProvider.GetError(LblCode) != "")
            {
                TxtCode.Focus();
            }
            else
            {
                if (errorProvider.GetError(LblName) != "")
                {
                    TxtName.Focus();
                }
                else
                {
                    if (EditMode)
                    {
                        if (eventUCProvider != null)
                        {
                            if (errorProvider.GetError(LblCode) == "")
                            {
                                if (errorProvider.GetError(LblName) == "")
                                {

                                    // Edit mode is cleared before raising Update. After the
                                    // subscribers return, the current texts become the new
                                    // committed baseline.
                                    EditMode = false;
                                    eventUCProvider(this, new UCProviderEventArgs(UCProviderActionEnum.Update));
                                    BntAdd.Image = Resources.ImageAdd;
                                    TxtCode.Tag = TxtCode.Text;
                                    TxtName.Tag = TxtName.Text;
                                }
                            }
                        }
                    }
                    else
                    {
                        if (eventUCProvider != null)
                        {
                            // CancellAdd is reset so leave validation runs again. The button stays
                            // disabled after Add until something re-enables it.
                            CancellAdd = false;
                            BntAdd.Enabled = false;
                            eventUCProvider(this, new UCProviderEventArgs(UCProviderActionEnum.Add));
                        }
                    }
                }
            }


        }
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
        }
        private void BntDel_Click(object sender, EventArgs e)
        {
            /* si es un nuevo Proveedor, se Cancela su agregado*/
            if (NewProvider)
            {
                // For a new provider, CancellAdd is set so that PnlTemplate_Leave skips validation
                // while focus moves away after the cancel.
                BntDel.Enabled = false;
                BntDel.Image = Resources.ImageCancel;
                CancellAdd = true;
                eventUCProvider(this, new UCProviderEventArgs(UCProviderActionEnum.CancelAdd));
            }
            else
            {
                // si no, el proveedor esta siendo borrado
                if (eventUCProvider != null)
                {
                    BntDel.Enabled = false;
                    eventUCProvider(this, new UCProviderEventArgs(UCProviderActionEnum.Remove));
                }
            }
        }
        private void TxtCodeValidate()
        {
            // The code is not trimmed, but KeyPress already rejects spaces. An empty error string
            // means "no error", and BntAdd_Click and PnlTemplate_Leave test for exactly that.
            if (TxtCode.Text.Length == 0)
            {
                errorProvider.SetError(LblCode, ResourcesText.CodeRequired);
            }
            else
            {
                errorProvider.SetError(LblCode, "");
            }
        }
        private void TxtName_TextChanged(object sender, EventArgs e)
        {
            // The comparison ignores case and surrounding spaces, so "Acme " against a baseline of
            // "acme" counts as unchanged. Edit mode turns on if either field differs. Otherwise
            // the add image and the granted enabled state return.
            if (TxtName.Text.ToLower().Trim() != TxtName.Tag.ToString().ToLower().Trim())
            {
                BntAdd.Image = Resources.ImageEdit;
                EditMode = true;
                BntAdd.Enabled = true;
            }
            else
            {
                if (TxtCode.Text.ToLower().Trim() != TxtCode.Tag.ToString().ToLower().Trim())
                {
                    BntAdd.Image = Resources.ImageEdit;
                    EditMode = true;
                    BntAdd.Enabled = true;
                }
                else
                {
                    EditMode = false;
                    BntAdd.Image = Resources.ImageAdd;
                    BntAdd.Enabled = bool.Parse(BntAdd.Tag.ToString());
                }
            }
            // This only clears the name error once the text is non-blank. The error is set only by
            // TxtNameValidate.
            if (TxtName.Text.Trim().Length != 0)
            {
                errorProvider.SetError(LblName, "");
            }
        }

        private void TxtNameValidate()
        {
            // The name is trimmed, so a name made only of spaces is rejected as missing.
            if (TxtName.Text.Trim().Length == 0)
            {
                errorProvider.SetError(LblName, ResourcesText.NameRequired);
            }
            else
            {
                errorProvider.SetError(LblName, "");
            }
        }
        private void PnlTemplate_Leave(object sender, EventArgs e)
        {
            // After a cancelled add, leaving the panel skips validation entirely.
            if (CancellAdd)
            {
                return;
            }
            TxtCodeValidate();
            TxtNameValidate();
            // When add is enabled and delete is disabled, the error icons stay but focus is not
            // pulled back.
            if (BntAdd.Enabled == true && BntDel.Enabled == false)
            {
                return;
            }
            // Both checks run in turn, so when both fields fail the name box ends up with focus.
            if (errorProvider.GetError(LblCode) != "")
            {
                TxtCode.Focus();
            }
            if (errorProvider.GetError(LblName) != "")
            {
                TxtName.Focus();
            }
        }
        private void TxtCode_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape restores the committed code. The resulting TextChanged then drops edit mode
            // if the name also matches its baseline.
            if (e.KeyCode == Keys.Escape)
            {
                TxtCode.Text = TxtCode.Tag.ToString();
            }
        }

        private void TxtName_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                TxtName.Text = TxtName.Tag.ToString();
            }
        }
        private void TxtCode_TextChanged(object sender, EventArgs e)
        {
            // Mirrors TxtName_TextChanged with the roles of the two boxes swapped, so either field
            // alone can start edit mode.
            if (TxtCode.Text.ToLower().Trim() != TxtCode.Tag.ToString().ToLower().Trim())
            {
                EditMode = true;
                BntAdd.Image = Resources.ImageEdit;
                BntAdd.Enabled = true;
            }
            else
            {
                if (TxtName.Text.ToLower().Trim() != TxtName.Tag.ToString().ToLower().Trim())
                {
                    EditMode = true;
                    BntAdd.Image = Resources.ImageEdit;
                    BntAdd.Enabled = true;
                }
                else
                {
                    BntAdd.Image = Resources.ImageAdd;
                    EditMode = false;
                    BntAdd.Enabled = bool.Parse(BntAdd.Tag.ToString());
                }
            }
            if (TxtCode.Text.Trim().Length != 0)
            {
                errorProvider.SetError(LblCode, "");
            }
        }

        private void UCProvider_Load(object sender, EventArgs e)
        {
            // This is checked only at Load, so NewProvider must be set before the control loads
            // for the delete button to get the cancel tooltip.
            if (NewProvider)
            {
                toolTipOpe.SetToolTip(this.BntDel, ResourcesText.CancelAdd);
            }
        }
        /// <summary>
        /// Chooses whether BntDel raises CancelAdd or Remove, and whether the cancel tooltip is
        /// applied at Load.
        /// </summary>
        public bool NewProvider
        {
            get { return newProvider; }
            set { newProvider = value; }
        }
    }
}
