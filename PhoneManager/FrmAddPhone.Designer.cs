namespace PhoneManager
{
    partial class FrmAddPhone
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddPhone));
            this.PctAdd = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TxtName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TxtNumber = new System.Windows.Forms.TextBox();
            this.ChkPhone = new System.Windows.Forms.CheckBox();
            this.ChkSIM = new System.Windows.Forms.CheckBox();
            this.LblQtdPhone = new System.Windows.Forms.Label();
            this.LblQtdSIM = new System.Windows.Forms.Label();
            this.BntSave = new System.Windows.Forms.Button();
            this.BntCancel = new System.Windows.Forms.Button();
            this.PnlFrm.SuspendLayout();
            this.PnlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PctAdd)).BeginInit();
            this.SuspendLayout();
            // 
            // LblTitle
            // 
            resources.ApplyResources(this.LblTitle, "LblTitle");
            // 
            // PnlFrm
            // 
            this.PnlFrm.Controls.Add(this.BntCancel);
            this.PnlFrm.Controls.Add(this.BntSave);
            this.PnlFrm.Controls.Add(this.LblQtdSIM);
            this.PnlFrm.Controls.Add(this.LblQtdPhone);
            this.PnlFrm.Controls.Add(this.ChkSIM);
            this.PnlFrm.Controls.Add(this.ChkPhone);
            this.PnlFrm.Controls.Add(this.TxtNumber);
            this.PnlFrm.Controls.Add(this.label2);
            this.PnlFrm.Controls.Add(this.TxtName);
            this.PnlFrm.Controls.Add(this.label1);
            this.PnlFrm.Controls.Add(this.PctAdd);
            resources.ApplyResources(this.PnlFrm, "PnlFrm");
            this.PnlFrm.Controls.SetChildIndex(this.PnlTitle, 0);
            this.PnlFrm.Controls.SetChildIndex(this.PctAdd, 0);
            this.PnlFrm.Controls.SetChildIndex(this.label1, 0);
            this.PnlFrm.Controls.SetChildIndex(this.TxtName, 0);
            this.PnlFrm.Controls.SetChildIndex(this.label2, 0);
            this.PnlFrm.Controls.SetChildIndex(this.TxtNumber, 0);
            this.PnlFrm.Controls.SetChildIndex(this.ChkPhone, 0);
            this.PnlFrm.Controls.SetChildIndex(this.ChkSIM, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblQtdPhone, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblQtdSIM, 0);
            this.PnlFrm.Controls.SetChildIndex(this.BntSave, 0);
            this.PnlFrm.Controls.SetChildIndex(this.BntCancel, 0);
            // 
            // PnlTitle
            // 
            resources.ApplyResources(this.PnlTitle, "PnlTitle");
            // 
            // PctAdd
            // 
            resources.ApplyResources(this.PctAdd, "PctAdd");
            this.PctAdd.Image = global::PhoneManager.Properties.Resources.Add;
            this.PctAdd.Name = "PctAdd";
            this.PctAdd.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // TxtName
            // 
            resources.ApplyResources(this.TxtName, "TxtName");
            this.TxtName.Name = "TxtName";
            this.TxtName.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // TxtNumber
            // 
            resources.ApplyResources(this.TxtNumber, "TxtNumber");
            this.TxtNumber.Name = "TxtNumber";
            this.TxtNumber.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            this.TxtNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtNumber_KeyPress);
            // 
            // ChkPhone
            // 
            resources.ApplyResources(this.ChkPhone, "ChkPhone");
            this.ChkPhone.Name = "ChkPhone";
            this.ChkPhone.UseVisualStyleBackColor = true;
            this.ChkPhone.CheckedChanged += new System.EventHandler(this.ChkPhone_CheckedChanged);
            // 
            // ChkSIM
            // 
            resources.ApplyResources(this.ChkSIM, "ChkSIM");
            this.ChkSIM.Name = "ChkSIM";
            this.ChkSIM.UseVisualStyleBackColor = true;
            this.ChkSIM.CheckedChanged += new System.EventHandler(this.ChkSIM_CheckedChanged);
            // 
            // LblQtdPhone
            // 
            resources.ApplyResources(this.LblQtdPhone, "LblQtdPhone");
            this.LblQtdPhone.Name = "LblQtdPhone";
            // 
            // LblQtdSIM
            // 
            resources.ApplyResources(this.LblQtdSIM, "LblQtdSIM");
            this.LblQtdSIM.Name = "LblQtdSIM";
            // 
            // BntSave
            // 
            resources.ApplyResources(this.BntSave, "BntSave");
            this.BntSave.Name = "BntSave";
            this.BntSave.UseVisualStyleBackColor = true;
            this.BntSave.Click += new System.EventHandler(this.BntSave_Click);
            // 
            // BntCancel
            // 
            this.BntCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.BntCancel, "BntCancel");
            this.BntCancel.Name = "BntCancel";
            this.BntCancel.UseVisualStyleBackColor = true;
            this.BntCancel.Click += new System.EventHandler(this.BntCancel_Click);
            // 
            // FrmAddPhone
            // 
            this.AcceptButton = this.BntSave;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.BntCancel;
            this.Name = "FrmAddPhone";
            this.Load += new System.EventHandler(this.FrmAddPhone_Load);
            this.PnlFrm.ResumeLayout(false);
            this.PnlFrm.PerformLayout();
            this.PnlTitle.ResumeLayout(false);
            this.PnlTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PctAdd)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox PctAdd;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TxtName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TxtNumber;
        private System.Windows.Forms.CheckBox ChkPhone;
        private System.Windows.Forms.CheckBox ChkSIM;
        private System.Windows.Forms.Label LblQtdPhone;
        private System.Windows.Forms.Label LblQtdSIM;
        private System.Windows.Forms.Button BntSave;
        private System.Windows.Forms.Button BntCancel;
    }
}
