namespace PhoneManager
{
    partial class FrmSMS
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSMS));
            this.label1 = new System.Windows.Forms.Label();
            this.LvwInbox = new System.Windows.Forms.ListView();
            this.colInNumber = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colInName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colInDate = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colInMessage = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.label2 = new System.Windows.Forms.Label();
            this.LvwOutbox = new System.Windows.Forms.ListView();
            this.colOutNumber = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colOutName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colOutDate = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colOutMessage = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.BntRead = new System.Windows.Forms.Button();
            this.BntDelete = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.TxtNumber = new System.Windows.Forms.TextBox();
            this.ChkSaveOutbox = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.LblCount = new System.Windows.Forms.Label();
            this.TxtMessage = new System.Windows.Forms.TextBox();
            this.BntSend = new System.Windows.Forms.Button();
            this.BntCancel = new System.Windows.Forms.Button();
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
            this.PnlFrm.Controls.Add(this.BntCancel);
            this.PnlFrm.Controls.Add(this.BntSend);
            this.PnlFrm.Controls.Add(this.TxtMessage);
            this.PnlFrm.Controls.Add(this.LblCount);
            this.PnlFrm.Controls.Add(this.label4);
            this.PnlFrm.Controls.Add(this.ChkSaveOutbox);
            this.PnlFrm.Controls.Add(this.TxtNumber);
            this.PnlFrm.Controls.Add(this.label3);
            this.PnlFrm.Controls.Add(this.BntDelete);
            this.PnlFrm.Controls.Add(this.BntRead);
            this.PnlFrm.Controls.Add(this.LvwOutbox);
            this.PnlFrm.Controls.Add(this.label2);
            this.PnlFrm.Controls.Add(this.LvwInbox);
            this.PnlFrm.Controls.Add(this.label1);
            resources.ApplyResources(this.PnlFrm, "PnlFrm");
            this.PnlFrm.Controls.SetChildIndex(this.PnlTitle, 0);
            this.PnlFrm.Controls.SetChildIndex(this.label1, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LvwInbox, 0);
            this.PnlFrm.Controls.SetChildIndex(this.label2, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LvwOutbox, 0);
            this.PnlFrm.Controls.SetChildIndex(this.BntRead, 0);
            this.PnlFrm.Controls.SetChildIndex(this.BntDelete, 0);
            this.PnlFrm.Controls.SetChildIndex(this.label3, 0);
            this.PnlFrm.Controls.SetChildIndex(this.TxtNumber, 0);
            this.PnlFrm.Controls.SetChildIndex(this.ChkSaveOutbox, 0);
            this.PnlFrm.Controls.SetChildIndex(this.label4, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblCount, 0);
            this.PnlFrm.Controls.SetChildIndex(this.TxtMessage, 0);
            this.PnlFrm.Controls.SetChildIndex(this.BntSend, 0);
            this.PnlFrm.Controls.SetChildIndex(this.BntCancel, 0);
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
            // LvwInbox
            // 
            this.LvwInbox.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colInNumber,
            this.colInName,
            this.colInDate,
            this.colInMessage});
            this.LvwInbox.FullRowSelect = true;
            this.LvwInbox.HideSelection = false;
            resources.ApplyResources(this.LvwInbox, "LvwInbox");
            this.LvwInbox.Name = "LvwInbox";
            this.LvwInbox.UseCompatibleStateImageBehavior = false;
            this.LvwInbox.View = System.Windows.Forms.View.Details;
            this.LvwInbox.SelectedIndexChanged += new System.EventHandler(this.Lvw_SelectedIndexChanged);
            this.LvwInbox.DoubleClick += new System.EventHandler(this.Lvw_DoubleClick);
            // 
            // colInNumber
            // 
            resources.ApplyResources(this.colInNumber, "colInNumber");
            // 
            // colInName
            // 
            resources.ApplyResources(this.colInName, "colInName");
            // 
            // colInDate
            // 
            resources.ApplyResources(this.colInDate, "colInDate");
            // 
            // colInMessage
            // 
            resources.ApplyResources(this.colInMessage, "colInMessage");
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // LvwOutbox
            // 
            this.LvwOutbox.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colOutNumber,
            this.colOutName,
            this.colOutDate,
            this.colOutMessage});
            this.LvwOutbox.FullRowSelect = true;
            this.LvwOutbox.HideSelection = false;
            resources.ApplyResources(this.LvwOutbox, "LvwOutbox");
            this.LvwOutbox.Name = "LvwOutbox";
            this.LvwOutbox.UseCompatibleStateImageBehavior = false;
            this.LvwOutbox.View = System.Windows.Forms.View.Details;
            this.LvwOutbox.SelectedIndexChanged += new System.EventHandler(this.Lvw_SelectedIndexChanged);
            this.LvwOutbox.DoubleClick += new System.EventHandler(this.Lvw_DoubleClick);
            // 
            // colOutNumber
            // 
            resources.ApplyResources(this.colOutNumber, "colOutNumber");
            // 
            // colOutName
            // 
            resources.ApplyResources(this.colOutName, "colOutName");
            // 
            // colOutDate
            // 
            resources.ApplyResources(this.colOutDate, "colOutDate");
            // 
            // colOutMessage
            // 
            resources.ApplyResources(this.colOutMessage, "colOutMessage");
            // 
            // BntRead
            // 
            resources.ApplyResources(this.BntRead, "BntRead");
            this.BntRead.Name = "BntRead";
            this.BntRead.UseVisualStyleBackColor = true;
            this.BntRead.Click += new System.EventHandler(this.BntRead_Click);
            // 
            // BntDelete
            // 
            resources.ApplyResources(this.BntDelete, "BntDelete");
            this.BntDelete.Name = "BntDelete";
            this.BntDelete.UseVisualStyleBackColor = true;
            this.BntDelete.Click += new System.EventHandler(this.BntDelete_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // TxtNumber
            // 
            resources.ApplyResources(this.TxtNumber, "TxtNumber");
            this.TxtNumber.Name = "TxtNumber";
            this.TxtNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtNumber_KeyPress);
            // 
            // ChkSaveOutbox
            // 
            resources.ApplyResources(this.ChkSaveOutbox, "ChkSaveOutbox");
            this.ChkSaveOutbox.Name = "ChkSaveOutbox";
            this.ChkSaveOutbox.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // LblCount
            // 
            this.LblCount.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.LblCount, "LblCount");
            this.LblCount.Name = "LblCount";
            // 
            // TxtMessage
            // 
            resources.ApplyResources(this.TxtMessage, "TxtMessage");
            this.TxtMessage.Name = "TxtMessage";
            this.TxtMessage.TextChanged += new System.EventHandler(this.TxtMessage_TextChanged);
            // 
            // BntSend
            // 
            resources.ApplyResources(this.BntSend, "BntSend");
            this.BntSend.Name = "BntSend";
            this.BntSend.UseVisualStyleBackColor = true;
            this.BntSend.Click += new System.EventHandler(this.BntSend_Click);
            // 
            // BntCancel
            // 
            this.BntCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.BntCancel, "BntCancel");
            this.BntCancel.Name = "BntCancel";
            this.BntCancel.UseVisualStyleBackColor = true;
            this.BntCancel.Click += new System.EventHandler(this.BntCancel_Click);
            // 
            // FrmSMS
            // 
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.BntCancel;
            this.Name = "FrmSMS";
            this.Load += new System.EventHandler(this.FrmSMS_Load);
            this.PnlFrm.ResumeLayout(false);
            this.PnlFrm.PerformLayout();
            this.PnlTitle.ResumeLayout(false);
            this.PnlTitle.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListView LvwInbox;
        private System.Windows.Forms.ColumnHeader colInNumber;
        private System.Windows.Forms.ColumnHeader colInName;
        private System.Windows.Forms.ColumnHeader colInDate;
        private System.Windows.Forms.ColumnHeader colInMessage;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListView LvwOutbox;
        private System.Windows.Forms.ColumnHeader colOutNumber;
        private System.Windows.Forms.ColumnHeader colOutName;
        private System.Windows.Forms.ColumnHeader colOutDate;
        private System.Windows.Forms.ColumnHeader colOutMessage;
        private System.Windows.Forms.Button BntRead;
        private System.Windows.Forms.Button BntDelete;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TxtNumber;
        private System.Windows.Forms.CheckBox ChkSaveOutbox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label LblCount;
        private System.Windows.Forms.TextBox TxtMessage;
        private System.Windows.Forms.Button BntSend;
        private System.Windows.Forms.Button BntCancel;
    }
}
