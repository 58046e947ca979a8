namespace PhoneManager
{
    partial class FrmLiveGoogleLogin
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLiveGoogleLogin));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.TxtUser = new System.Windows.Forms.TextBox();
            this.TxtPwd = new System.Windows.Forms.TextBox();
            this.PctImage = new System.Windows.Forms.PictureBox();
            this.ChkSaveLogin = new System.Windows.Forms.CheckBox();
            this.ChkSavePwd = new System.Windows.Forms.CheckBox();
            this.BntLogin = new System.Windows.Forms.Button();
            this.BntCancel = new System.Windows.Forms.Button();
            this.LblErro = new System.Windows.Forms.Label();
            this.LblTitSync = new System.Windows.Forms.Label();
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
            this.PnlFrm.Controls.Add(this.PctImage);
            this.PnlFrm.Controls.Add(this.LblTitSync);
            this.PnlFrm.Controls.Add(this.LblErro);
            this.PnlFrm.Controls.Add(this.BntCancel);
            this.PnlFrm.Controls.Add(this.label1);
            this.PnlFrm.Controls.Add(this.BntLogin);
            this.PnlFrm.Controls.Add(this.label2);
            this.PnlFrm.Controls.Add(this.ChkSavePwd);
            this.PnlFrm.Controls.Add(this.TxtUser);
            this.PnlFrm.Controls.Add(this.ChkSaveLogin);
            this.PnlFrm.Controls.Add(this.TxtPwd);
            resources.ApplyResources(this.PnlFrm, "PnlFrm");
            this.PnlFrm.Controls.SetChildIndex(this.TxtPwd, 0);
            this.PnlFrm.Controls.SetChildIndex(this.ChkSaveLogin, 0);
            this.PnlFrm.Controls.SetChildIndex(this.TxtUser, 0);
            this.PnlFrm.Controls.SetChildIndex(this.ChkSavePwd, 0);
            this.PnlFrm.Controls.SetChildIndex(this.label2, 0);
            this.PnlFrm.Controls.SetChildIndex(this.BntLogin, 0);
            this.PnlFrm.Controls.SetChildIndex(this.label1, 0);
            this.PnlFrm.Controls.SetChildIndex(this.BntCancel, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblErro, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblTitSync, 0);
            this.PnlFrm.Controls.SetChildIndex(this.PctImage, 0);
            this.PnlFrm.Controls.SetChildIndex(this.PnlTitle, 0);
            // 
            // PnlTitle
            // 
            resources.ApplyResources(this.PnlTitle, "PnlTitle");
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // TxtUser
            // 
            resources.ApplyResources(this.TxtUser, "TxtUser");
            this.TxtUser.Name = "TxtUser";
            // 
            // TxtPwd
            // 
            resources.ApplyResources(this.TxtPwd, "TxtPwd");
            this.TxtPwd.Name = "TxtPwd";
            this.TxtPwd.UseSystemPasswordChar = true;
            // 
            // PctImage
            // 
            this.PctImage.Image = global::PhoneManager.Properties.Resources.live;
            resources.ApplyResources(this.PctImage, "PctImage");
            this.PctImage.Name = "PctImage";
            this.PctImage.TabStop = false;
            // 
            // ChkSaveLogin
            // 
            resources.ApplyResources(this.ChkSaveLogin, "ChkSaveLogin");
            this.ChkSaveLogin.Checked = true;
            this.ChkSaveLogin.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkSaveLogin.Name = "ChkSaveLogin";
            this.ChkSaveLogin.UseVisualStyleBackColor = true;
            this.ChkSaveLogin.CheckedChanged += new System.EventHandler(this.ChkSaveLogin_CheckedChanged);
            // 
            // ChkSavePwd
            // 
            resources.ApplyResources(this.ChkSavePwd, "ChkSavePwd");
            this.ChkSavePwd.Name = "ChkSavePwd";
            this.ChkSavePwd.UseVisualStyleBackColor = true;
            this.ChkSavePwd.CheckedChanged += new System.EventHandler(this.ChkSavePwd_CheckedChanged);
            // 
            // BntLogin
            // 
            resources.ApplyResources(this.BntLogin, "BntLogin");
            this.BntLogin.Name = "BntLogin";
            this.BntLogin.UseVisualStyleBackColor = true;
            this.BntLogin.Click += new System.EventHandler(this.BntLogin_Click);
            // 
            // BntCancel
            // 
            resources.ApplyResources(this.BntCancel, "BntCancel");
            this.BntCancel.Name = "BntCancel";
            this.BntCancel.UseVisualStyleBackColor = true;
            this.BntCancel.Click += new System.EventHandler(this.BntCancel_Click);
            // 
            // LblErro
            // 
            resources.ApplyResources(this.LblErro, "LblErro");
            this.LblErro.ForeColor = System.Drawing.Color.Red;
            this.LblErro.Name = "LblErro";
            // 
            // LblTitSync
            // 
            resources.ApplyResources(this.LblTitSync, "LblTitSync");
            this.LblTitSync.Name = "LblTitSync";
            // 
            // FrmLiveGoogleLogin
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Name = "FrmLiveGoogleLogin";
            this.Load += new System.EventHandler(this.FrmLiveGoogleLogin_Load);
            this.PnlFrm.ResumeLayout(false);
            this.PnlFrm.PerformLayout();
            this.PnlTitle.ResumeLayout(false);
            this.PnlTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PctImage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TxtUser;
        private System.Windows.Forms.TextBox TxtPwd;
        private System.Windows.Forms.PictureBox PctImage;
        private System.Windows.Forms.CheckBox ChkSaveLogin;
        private System.Windows.Forms.CheckBox ChkSavePwd;
        private System.Windows.Forms.Button BntCancel;
        private System.Windows.Forms.Button BntLogin;
        private System.Windows.Forms.Label LblErro;
        private System.Windows.Forms.Label LblTitSync;




    }
}
