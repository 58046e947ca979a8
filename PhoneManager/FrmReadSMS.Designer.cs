namespace PhoneManager
{
    partial class FrmReadSMS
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReadSMS));
            this.TxtMsg = new System.Windows.Forms.TextBox();
            this.TxtNumber = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.BntCancel = new System.Windows.Forms.Button();
            this.LblLoc = new System.Windows.Forms.Label();
            this.TxtName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TxtDtHr = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.TxtTZ = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.PnlFrm.SuspendLayout();
            this.PnlTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // LblTitle
            // 
            resources.ApplyResources(this.LblTitle, "LblTitle");
            // 
            // PnlFrm
            // 
            this.PnlFrm.Controls.Add(this.label6);
            this.PnlFrm.Controls.Add(this.TxtTZ);
            this.PnlFrm.Controls.Add(this.label5);
            this.PnlFrm.Controls.Add(this.TxtDtHr);
            this.PnlFrm.Controls.Add(this.label4);
            this.PnlFrm.Controls.Add(this.TxtName);
            this.PnlFrm.Controls.Add(this.label3);
            this.PnlFrm.Controls.Add(this.LblLoc);
            this.PnlFrm.Controls.Add(this.BntCancel);
            this.PnlFrm.Controls.Add(this.TxtMsg);
            this.PnlFrm.Controls.Add(this.TxtNumber);
            this.PnlFrm.Controls.Add(this.label2);
            resources.ApplyResources(this.PnlFrm, "PnlFrm");
            this.PnlFrm.Controls.SetChildIndex(this.PnlTitle, 0);
            this.PnlFrm.Controls.SetChildIndex(this.label2, 0);
            this.PnlFrm.Controls.SetChildIndex(this.TxtNumber, 0);
            this.PnlFrm.Controls.SetChildIndex(this.TxtMsg, 0);
            this.PnlFrm.Controls.SetChildIndex(this.BntCancel, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblLoc, 0);
            this.PnlFrm.Controls.SetChildIndex(this.label3, 0);
            this.PnlFrm.Controls.SetChildIndex(this.TxtName, 0);
            this.PnlFrm.Controls.SetChildIndex(this.label4, 0);
            this.PnlFrm.Controls.SetChildIndex(this.TxtDtHr, 0);
            this.PnlFrm.Controls.SetChildIndex(this.label5, 0);
            this.PnlFrm.Controls.SetChildIndex(this.TxtTZ, 0);
            this.PnlFrm.Controls.SetChildIndex(this.label6, 0);
            // 
            // PnlTitle
            // 
            resources.ApplyResources(this.PnlTitle, "PnlTitle");
            // 
            // TxtMsg
            // 
            this.TxtMsg.AllowDrop = true;
            this.TxtMsg.BackColor = System.Drawing.Color.Honeydew;
            this.TxtMsg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.TxtMsg, "TxtMsg");
            this.TxtMsg.Name = "TxtMsg";
            this.TxtMsg.ReadOnly = true;
            // 
            // TxtNumber
            // 
            this.TxtNumber.AllowDrop = true;
            this.TxtNumber.BackColor = System.Drawing.Color.Honeydew;
            this.TxtNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.TxtNumber, "TxtNumber");
            this.TxtNumber.Name = "TxtNumber";
            this.TxtNumber.ReadOnly = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // BntCancel
            // 
            resources.ApplyResources(this.BntCancel, "BntCancel");
            this.BntCancel.Name = "BntCancel";
            this.BntCancel.UseVisualStyleBackColor = true;
            this.BntCancel.Click += new System.EventHandler(this.BntCancel_Click);
            // 
            // LblLoc
            // 
            resources.ApplyResources(this.LblLoc, "LblLoc");
            this.LblLoc.ForeColor = System.Drawing.Color.Red;
            this.LblLoc.Name = "LblLoc";
            // 
            // TxtName
            // 
            this.TxtName.AllowDrop = true;
            this.TxtName.BackColor = System.Drawing.Color.Honeydew;
            this.TxtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.TxtName, "TxtName");
            this.TxtName.Name = "TxtName";
            this.TxtName.ReadOnly = true;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // TxtDtHr
            // 
            this.TxtDtHr.AllowDrop = true;
            this.TxtDtHr.BackColor = System.Drawing.Color.Honeydew;
            this.TxtDtHr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.TxtDtHr, "TxtDtHr");
            this.TxtDtHr.Name = "TxtDtHr";
            this.TxtDtHr.ReadOnly = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // TxtTZ
            // 
            this.TxtTZ.AllowDrop = true;
            this.TxtTZ.BackColor = System.Drawing.Color.Honeydew;
            this.TxtTZ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.TxtTZ, "TxtTZ");
            this.TxtTZ.Name = "TxtTZ";
            this.TxtTZ.ReadOnly = true;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // FrmReadSMS
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "FrmReadSMS";
            this.Load += new System.EventHandler(this.FrmReadSMS_Load);
            this.Shown += new System.EventHandler(this.FrmReadSMS_Shown);
            this.PnlFrm.ResumeLayout(false);
            this.PnlFrm.PerformLayout();
            this.PnlTitle.ResumeLayout(false);
            this.PnlTitle.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox TxtMsg;
        private System.Windows.Forms.TextBox TxtNumber;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button BntCancel;
        private System.Windows.Forms.TextBox TxtDtHr;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox TxtName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label LblLoc;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox TxtTZ;
        private System.Windows.Forms.Label label5;
    }
}
