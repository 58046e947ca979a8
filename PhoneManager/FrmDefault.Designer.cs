namespace PhoneManager {
    partial class FrmDefault {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDefault));
            PnlFrm = new System.Windows.Forms.Panel();
            PnlTop = new System.Windows.Forms.Panel();
            PnlTitle = new System.Windows.Forms.Panel();
            PctClose = new System.Windows.Forms.PictureBox();
            LblTitle = new System.Windows.Forms.Label();
            PnlFrm.SuspendLayout();
            PnlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(PctClose)).BeginInit();
            SuspendLayout();
            // 
            // PnlFrm
            // 
            PnlFrm.BackColor = System.Drawing.SystemColors.Control;
            PnlFrm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            PnlFrm.Controls.Add(PnlTop);
            PnlFrm.Controls.Add(PnlTitle);
            resources.ApplyResources(PnlFrm, "PnlFrm");
            PnlFrm.Name = "PnlFrm";
            // 
            // PnlTop
            // 
            PnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(PnlTop, "PnlTop");
            PnlTop.Name = "PnlTop";
            // 
            // PnlTitle
            // 
            PnlTitle.BackColor = System.Drawing.Color.LightBlue;
            PnlTitle.Controls.Add(PctClose);
            PnlTitle.Controls.Add(LblTitle);
            resources.ApplyResources(PnlTitle, "PnlTitle");
            PnlTitle.Name = "PnlTitle";
            // 
            // PctClose
            // 
            resources.ApplyResources(PctClose, "PctClose");
            PctClose.Cursor = System.Windows.Forms.Cursors.Hand;
            PctClose.Image = PhoneManager.Properties.Resources.closeWindows;
            PctClose.Name = "PctClose";
            PctClose.TabStop = false;
            PctClose.Click += PctClose_Click;
            // 
            // LblTitle
            // 
            LblTitle.BackColor = System.Drawing.Color.Transparent;
            LblTitle.Cursor = System.Windows.Forms.Cursors.SizeAll;
            resources.ApplyResources(LblTitle, "LblTitle");
            LblTitle.ForeColor = System.Drawing.Color.Black;
            LblTitle.Name = "LblTitle";
            LblTitle.MouseDown += LblTitle_MouseDown;
            // 
            // FrmDefault
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            ControlBox = false;
            Controls.Add(PnlFrm);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmDefault";
            ShowIcon = false;
            ShowInTaskbar = false;
            SizeChanged += FrmDefault_SizeChanged;
            PnlFrm.ResumeLayout(false);
            PnlTitle.ResumeLayout(false);
            PnlTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(PctClose)).EndInit();
            ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.Label LblTitle;
        protected System.Windows.Forms.Panel PnlFrm;
        protected System.Windows.Forms.Panel PnlTitle;
        private System.Windows.Forms.Panel PnlTop;
        private System.Windows.Forms.PictureBox PctClose;
    }
}
