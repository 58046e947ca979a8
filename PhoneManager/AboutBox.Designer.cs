namespace PhoneManager
{
    partial class AboutBox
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutBox));
            this.PctLogo = new System.Windows.Forms.PictureBox();
            this.LblProduct = new System.Windows.Forms.Label();
            this.LblAppTitle = new System.Windows.Forms.Label();
            this.LblVersion = new System.Windows.Forms.Label();
            this.BntOK = new System.Windows.Forms.Button();
            this.PnlFrm.SuspendLayout();
            this.PnlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PctLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // LblTitle
            // 
            resources.ApplyResources(this.LblTitle, "LblTitle");
            // 
            // PnlFrm
            // 
            this.PnlFrm.Controls.Add(this.BntOK);
            this.PnlFrm.Controls.Add(this.LblVersion);
            this.PnlFrm.Controls.Add(this.LblAppTitle);
            this.PnlFrm.Controls.Add(this.LblProduct);
            this.PnlFrm.Controls.Add(this.PctLogo);
            resources.ApplyResources(this.PnlFrm, "PnlFrm");
            this.PnlFrm.Controls.SetChildIndex(this.PnlTitle, 0);
            this.PnlFrm.Controls.SetChildIndex(this.PctLogo, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblProduct, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblAppTitle, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblVersion, 0);
            this.PnlFrm.Controls.SetChildIndex(this.BntOK, 0);
            // 
            // PnlTitle
            // 
            resources.ApplyResources(this.PnlTitle, "PnlTitle");
            // 
            // PctLogo
            // 
            resources.ApplyResources(this.PctLogo, "PctLogo");
            this.PctLogo.Image = global::PhoneManager.Properties.Resources.CelPhone;
            this.PctLogo.Name = "PctLogo";
            this.PctLogo.TabStop = false;
            // 
            // LblProduct
            // 
            resources.ApplyResources(this.LblProduct, "LblProduct");
            this.LblProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblProduct.Name = "LblProduct";
            // 
            // LblAppTitle
            // 
            resources.ApplyResources(this.LblAppTitle, "LblAppTitle");
            this.LblAppTitle.Name = "LblAppTitle";
            // 
            // LblVersion
            // 
            resources.ApplyResources(this.LblVersion, "LblVersion");
            this.LblVersion.Name = "LblVersion";
            // 
            // BntOK
            // 
            this.BntOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.BntOK, "BntOK");
            this.BntOK.Name = "BntOK";
            this.BntOK.UseVisualStyleBackColor = true;
            this.BntOK.Click += new System.EventHandler(this.BntOK_Click);
            // 
            // AboutBox
            // 
            this.AcceptButton = this.BntOK;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.BntOK;
            this.Name = "AboutBox";
            this.Load += new System.EventHandler(this.AboutBox_Load);
            this.PnlFrm.ResumeLayout(false);
            this.PnlFrm.PerformLayout();
            this.PnlTitle.ResumeLayout(false);
            this.PnlTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PctLogo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox PctLogo;
        private System.Windows.Forms.Label LblProduct;
        private System.Windows.Forms.Label LblAppTitle;
        private System.Windows.Forms.Label LblVersion;
        private System.Windows.Forms.Button BntOK;
    }
}
