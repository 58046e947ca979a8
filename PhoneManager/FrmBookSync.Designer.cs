namespace PhoneManager
{
    partial class FrmBookSync
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBookSync));
            this.PctImage = new System.Windows.Forms.PictureBox();
            this.LblTitSync = new System.Windows.Forms.Label();
            this.LblReport = new System.Windows.Forms.Label();
            this.BntOK = new System.Windows.Forms.Button();
            this.PnlFrm.SuspendLayout();
            this.PnlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PctImage)).BeginInit();
            this.SuspendLayout();
            // 
            // LblTitle
            // 
            resources.ApplyResources(this.LblTitle, "LblTitle");
            // 
            // PnlFrm
            // 
            this.PnlFrm.Controls.Add(this.BntOK);
            this.PnlFrm.Controls.Add(this.LblReport);
            this.PnlFrm.Controls.Add(this.LblTitSync);
            this.PnlFrm.Controls.Add(this.PctImage);
            resources.ApplyResources(this.PnlFrm, "PnlFrm");
            this.PnlFrm.Controls.SetChildIndex(this.PctImage, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblTitSync, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblReport, 0);
            this.PnlFrm.Controls.SetChildIndex(this.BntOK, 0);
            this.PnlFrm.Controls.SetChildIndex(this.PnlTitle, 0);
            // 
            // PnlTitle
            // 
            resources.ApplyResources(this.PnlTitle, "PnlTitle");
            // 
            // PctImage
            // 
            this.PctImage.Image = global::PhoneManager.Properties.Resources.live;
            resources.ApplyResources(this.PctImage, "PctImage");
            this.PctImage.Name = "PctImage";
            this.PctImage.TabStop = false;
            // 
            // LblTitSync
            // 
            resources.ApplyResources(this.LblTitSync, "LblTitSync");
            this.LblTitSync.Name = "LblTitSync";
            // 
            // LblReport
            // 
            resources.ApplyResources(this.LblReport, "LblReport");
            this.LblReport.Name = "LblReport";
            // 
            // BntOK
            // 
            resources.ApplyResources(this.BntOK, "BntOK");
            this.BntOK.Name = "BntOK";
            this.BntOK.UseVisualStyleBackColor = true;
            this.BntOK.Click += new System.EventHandler(this.BntOK_Click);
            // 
            // FrmBookSync
            // 
            this.AcceptButton = this.BntOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Name = "FrmBookSync";
            this.Load += new System.EventHandler(this.FrmBookSync_Load);
            this.PnlFrm.ResumeLayout(false);
            this.PnlFrm.PerformLayout();
            this.PnlTitle.ResumeLayout(false);
            this.PnlTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PctImage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox PctImage;
        private System.Windows.Forms.Label LblTitSync;
        private System.Windows.Forms.Label LblReport;
        private System.Windows.Forms.Button BntOK;
    }
}
