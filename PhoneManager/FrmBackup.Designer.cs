namespace PhoneManager
{
    partial class FrmBackup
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBackup));
            this.PctImage = new System.Windows.Forms.PictureBox();
            this.LblInfo = new System.Windows.Forms.Label();
            this.LblQtd = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.TxtFile = new System.Windows.Forms.TextBox();
            this.BntFind = new System.Windows.Forms.Button();
            this.BntBackup = new System.Windows.Forms.Button();
            this.BntCancel = new System.Windows.Forms.Button();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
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
            this.PnlFrm.Controls.Add(this.BntCancel);
            this.PnlFrm.Controls.Add(this.BntBackup);
            this.PnlFrm.Controls.Add(this.BntFind);
            this.PnlFrm.Controls.Add(this.TxtFile);
            this.PnlFrm.Controls.Add(this.label1);
            this.PnlFrm.Controls.Add(this.LblQtd);
            this.PnlFrm.Controls.Add(this.LblInfo);
            this.PnlFrm.Controls.Add(this.PctImage);
            resources.ApplyResources(this.PnlFrm, "PnlFrm");
            this.PnlFrm.Controls.SetChildIndex(this.PnlTitle, 0);
            this.PnlFrm.Controls.SetChildIndex(this.PctImage, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblInfo, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblQtd, 0);
            this.PnlFrm.Controls.SetChildIndex(this.label1, 0);
            this.PnlFrm.Controls.SetChildIndex(this.TxtFile, 0);
            this.PnlFrm.Controls.SetChildIndex(this.BntFind, 0);
            this.PnlFrm.Controls.SetChildIndex(this.BntBackup, 0);
            this.PnlFrm.Controls.SetChildIndex(this.BntCancel, 0);
            // 
            // PnlTitle
            // 
            resources.ApplyResources(this.PnlTitle, "PnlTitle");
            // 
            // PctImage
            // 
            resources.ApplyResources(this.PctImage, "PctImage");
            this.PctImage.Image = global::PhoneManager.Properties.Resources.backup;
            this.PctImage.Name = "PctImage";
            this.PctImage.TabStop = false;
            // 
            // LblInfo
            // 
            resources.ApplyResources(this.LblInfo, "LblInfo");
            this.LblInfo.Name = "LblInfo";
            // 
            // LblQtd
            // 
            resources.ApplyResources(this.LblQtd, "LblQtd");
            this.LblQtd.Name = "LblQtd";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // TxtFile
            // 
            resources.ApplyResources(this.TxtFile, "TxtFile");
            this.TxtFile.Name = "TxtFile";
            this.TxtFile.TextChanged += new System.EventHandler(this.TxtFile_TextChanged);
            // 
            // BntFind
            // 
            resources.ApplyResources(this.BntFind, "BntFind");
            this.BntFind.Name = "BntFind";
            this.BntFind.UseVisualStyleBackColor = true;
            this.BntFind.Click += new System.EventHandler(this.BntFind_Click);
            // 
            // BntBackup
            // 
            resources.ApplyResources(this.BntBackup, "BntBackup");
            this.BntBackup.Name = "BntBackup";
            this.BntBackup.UseVisualStyleBackColor = true;
            this.BntBackup.Click += new System.EventHandler(this.BntBackup_Click);
            // 
            // BntCancel
            // 
            this.BntCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.BntCancel, "BntCancel");
            this.BntCancel.Name = "BntCancel";
            this.BntCancel.UseVisualStyleBackColor = true;
            this.BntCancel.Click += new System.EventHandler(this.BntCancel_Click);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "xml";
            this.saveFileDialog.Filter = resources.GetString("saveFileDialog.Filter");
            // 
            // FrmBackup
            // 
            this.AcceptButton = this.BntBackup;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.BntCancel;
            this.Name = "FrmBackup";
            this.Load += new System.EventHandler(this.FrmBackup_Load);
            this.PnlFrm.ResumeLayout(false);
            this.PnlFrm.PerformLayout();
            this.PnlTitle.ResumeLayout(false);
            this.PnlTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PctImage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox PctImage;
        private System.Windows.Forms.Label LblInfo;
        private System.Windows.Forms.Label LblQtd;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TxtFile;
        private System.Windows.Forms.Button BntFind;
        private System.Windows.Forms.Button BntBackup;
        private System.Windows.Forms.Button BntCancel;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
    }
}
