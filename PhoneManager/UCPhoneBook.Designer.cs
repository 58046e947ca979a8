namespace PhoneManager
{
    partial class UCPhoneBook
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCPhoneBook));
            this.TxtName = new System.Windows.Forms.TextBox();
            this.TxtNumber = new System.Windows.Forms.TextBox();
            this.ChkAddP = new System.Windows.Forms.CheckBox();
            this.ChkDel = new System.Windows.Forms.CheckBox();
            this.ChkAddS = new System.Windows.Forms.CheckBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // TxtName
            // 
            this.TxtName.AccessibleDescription = null;
            this.TxtName.AccessibleName = null;
            resources.ApplyResources(this.TxtName, "TxtName");
            this.TxtName.BackgroundImage = null;
            this.TxtName.Font = null;
            this.TxtName.Name = "TxtName";
            this.TxtName.TextChanged += new System.EventHandler(this.TxtName_TextChanged);
            this.TxtName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TxtName_KeyUp);
            // 
            // TxtNumber
            // 
            this.TxtNumber.AccessibleDescription = null;
            this.TxtNumber.AccessibleName = null;
            resources.ApplyResources(this.TxtNumber, "TxtNumber");
            this.TxtNumber.BackgroundImage = null;
            this.TxtNumber.Font = null;
            this.TxtNumber.Name = "TxtNumber";
            this.TxtNumber.TextChanged += new System.EventHandler(this.TxtNumber_TextChanged);
            this.TxtNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TxtNumber_KeyUp);
            this.TxtNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtNumber_KeyPress);
            // 
            // ChkAddP
            // 
            this.ChkAddP.AccessibleDescription = null;
            this.ChkAddP.AccessibleName = null;
            resources.ApplyResources(this.ChkAddP, "ChkAddP");
            this.ChkAddP.BackgroundImage = null;
            this.ChkAddP.Font = null;
            this.ChkAddP.Name = "ChkAddP";
            this.ChkAddP.UseVisualStyleBackColor = true;
            this.ChkAddP.CheckedChanged += new System.EventHandler(this.ChkAddP_CheckedChanged);
            // 
            // ChkDel
            // 
            this.ChkDel.AccessibleDescription = null;
            this.ChkDel.AccessibleName = null;
            resources.ApplyResources(this.ChkDel, "ChkDel");
            this.ChkDel.BackgroundImage = null;
            this.ChkDel.Font = null;
            this.ChkDel.Name = "ChkDel";
            this.ChkDel.UseVisualStyleBackColor = true;
            // 
            // ChkAddS
            // 
            this.ChkAddS.AccessibleDescription = null;
            this.ChkAddS.AccessibleName = null;
            resources.ApplyResources(this.ChkAddS, "ChkAddS");
            this.ChkAddS.BackgroundImage = null;
            this.ChkAddS.Font = null;
            this.ChkAddS.Name = "ChkAddS";
            this.ChkAddS.UseVisualStyleBackColor = true;
            this.ChkAddS.CheckedChanged += new System.EventHandler(this.ChkAddS_CheckedChanged);
            // 
            // pictureBox3
            // 
            this.pictureBox3.AccessibleDescription = null;
            this.pictureBox3.AccessibleName = null;
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.BackgroundImage = null;
            this.pictureBox3.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureBox3.Font = null;
            this.pictureBox3.Image = global::PhoneManager.Properties.Resources.SimCard;
            this.pictureBox3.ImageLocation = null;
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.AccessibleDescription = null;
            this.pictureBox2.AccessibleName = null;
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.BackgroundImage = null;
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureBox2.Font = null;
            this.pictureBox2.Image = global::PhoneManager.Properties.Resources.CelPhone;
            this.pictureBox2.ImageLocation = null;
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // UCPhoneBook
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.TxtName);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.ChkAddS);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.ChkAddP);
            this.Controls.Add(this.TxtNumber);
            this.Controls.Add(this.ChkDel);
            this.Font = null;
            this.Name = "UCPhoneBook";
            this.Load += new System.EventHandler(this.UCPhoneBook_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox TxtName;
        private System.Windows.Forms.TextBox TxtNumber;
        private System.Windows.Forms.CheckBox ChkAddP;
        private System.Windows.Forms.CheckBox ChkDel;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.CheckBox ChkAddS;
    }
}
