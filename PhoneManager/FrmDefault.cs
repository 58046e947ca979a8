/*
 * Borderless base form that draws its own title bar, with a label that mirrors Text and a picture
 * that closes the form. The constructor and the SizeChanged handler keep the close picture 5
 * pixels from the right edge and stretch the top panel to the full client width.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace PhoneManager {
    public partial class FrmDefault : Form {
        public FrmDefault() {
            InitializeComponent();
            // For example, a 300-pixel-wide client area and a 16-pixel picture put the picture's
            // left edge at 279.
            this.PctClose.Left = this.ClientRectangle.Width - this.PctClose.Width - 5;
            this.PnlTop.Left = 0; this.PnlTop.Width = this.ClientRectangle.Width;
            this.PnlTitle.Font = new Font("Segoe UI", 11.0F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LblTitle.Font = this.PnlTitle.Font;
        }

        public override string Text {
            get { return base.Text; }
            set {
                base.Text = value;
                this.LblTitle.Text = value;
                this.LblTitle.Font = this.PnlTitle.Font;
            }
        }
        private void FrmDefault_SizeChanged(object sender, EventArgs e) {
            this.PctClose.Left = this.ClientRectangle.Width - this.PctClose.Width - 5;
            this.PnlTop.Left = 0; this.PnlTop.Width = this.ClientRectangle.Width;
        }
        private void PctClose_Click(object sender, EventArgs e) {
            this.Close();
        }
        private void LblTitle_MouseDown(object sender, MouseEventArgs e) {
            // Starts a drag-and-drop operation that carries this form as its data, with Move as
            // the only allowed effect.
            this.DoDragDrop(this, DragDropEffects.Move);
        }
    }
}
