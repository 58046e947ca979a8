namespace PhoneManager
{
    partial class FrmClock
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmClock));
            this.PctClock = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.TxtPhoneDate = new System.Windows.Forms.TextBox();
            this.TxtPhoneTime = new System.Windows.Forms.TextBox();
            this.TxtPcDate = new System.Windows.Forms.TextBox();
            this.TxtPcTime = new System.Windows.Forms.TextBox();
            this.BntSync = new System.Windows.Forms.Button();
            this.BntCancel = new System.Windows.Forms.Button();
            this.timerClock = new System.Windows.Forms.Timer(this.components);
            this.PnlFrm.SuspendLayout();
            this.PnlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PctClock)).BeginInit();
            this.SuspendLayout();
            // 
            // LblTitle
            // 
            resources.ApplyResources(this.LblTitle, "LblTitle");
            // 
            // PnlFrm
            // 
            this.PnlFrm.Controls.Add(this.BntCancel);
            this.PnlFrm.Controls.Add(this.BntSync);
            this.PnlFrm.Controls.Add(this.TxtPcTime);
            this.PnlFrm.Controls.Add(this.TxtPcDate);
            this.PnlFrm.Controls.Add(this.TxtPhoneTime);
            this.PnlFrm.Controls.Add(this.TxtPhoneDate);
            this.PnlFrm.Controls.Add(this.label4);
            this.PnlFrm.Controls.Add(this.label3);
            this.PnlFrm.Controls.Add(this.label2);
            this.PnlFrm.Controls.Add(this.label1);
            this.PnlFrm.Controls.Add(this.PctClock);
            resources.ApplyResources(this.PnlFrm, "PnlFrm");
            this.PnlFrm.Controls.SetChildIndex(this.PnlTitle, 0);
            this.PnlFrm.Controls.SetChildIndex(this.PctClock, 0);
            this.PnlFrm.Controls.SetChildIndex(this.label1, 0);
            this.PnlFrm.Controls.SetChildIndex(this.label2, 0);
            this.PnlFrm.Controls.SetChildIndex(this.label3, 0);
            this.PnlFrm.Controls.SetChildIndex(this.label4, 0);
            this.PnlFrm.Controls.SetChildIndex(this.TxtPhoneDate, 0);
            this.PnlFrm.Controls.SetChildIndex(this.TxtPhoneTime, 0);
            this.PnlFrm.Controls.SetChildIndex(this.TxtPcDate, 0);
            this.PnlFrm.Controls.SetChildIndex(this.TxtPcTime, 0);
            this.PnlFrm.Controls.SetChildIndex(this.BntSync, 0);
            this.PnlFrm.Controls.SetChildIndex(this.BntCancel, 0);
            // 
            // PnlTitle
            // 
            resources.ApplyResources(this.PnlTitle, "PnlTitle");
            // 
            // PctClock
            // 
            resources.ApplyResources(this.PctClock, "PctClock");
            this.PctClock.Image = global::PhoneManager.Properties.Resources.Clock;
            this.PctClock.Name = "PctClock";
            this.PctClock.TabStop = false;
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
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // TxtPhoneDate
            // 
            this.TxtPhoneDate.BackColor = System.Drawing.Color.Honeydew;
            this.TxtPhoneDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.TxtPhoneDate, "TxtPhoneDate");
            this.TxtPhoneDate.Name = "TxtPhoneDate";
            this.TxtPhoneDate.ReadOnly = true;
            // 
            // TxtPhoneTime
            // 
            this.TxtPhoneTime.BackColor = System.Drawing.Color.Honeydew;
            this.TxtPhoneTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.TxtPhoneTime, "TxtPhoneTime");
            this.TxtPhoneTime.Name = "TxtPhoneTime";
            this.TxtPhoneTime.ReadOnly = true;
            // 
            // TxtPcDate
            // 
            this.TxtPcDate.BackColor = System.Drawing.Color.Honeydew;
            this.TxtPcDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.TxtPcDate, "TxtPcDate");
            this.TxtPcDate.Name = "TxtPcDate";
            this.TxtPcDate.ReadOnly = true;
            // 
            // TxtPcTime
            // 
            this.TxtPcTime.BackColor = System.Drawing.Color.Honeydew;
            this.TxtPcTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.TxtPcTime, "TxtPcTime");
            this.TxtPcTime.Name = "TxtPcTime";
            this.TxtPcTime.ReadOnly = true;
            // 
            // BntSync
            // 
            resources.ApplyResources(this.BntSync, "BntSync");
            this.BntSync.Name = "BntSync";
            this.BntSync.UseVisualStyleBackColor = true;
            this.BntSync.Click += new System.EventHandler(this.BntSync_Click);
            // 
            // BntCancel
            // 
            this.BntCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.BntCancel, "BntCancel");
            this.BntCancel.Name = "BntCancel";
            this.BntCancel.UseVisualStyleBackColor = true;
            this.BntCancel.Click += new System.EventHandler(this.BntCancel_Click);
            // 
            // timerClock
            // 
            this.timerClock.Interval = 1000;
            this.timerClock.Tick += new System.EventHandler(this.timerClock_Tick);
            // 
            // FrmClock
            // 
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.BntCancel;
            this.Name = "FrmClock";
            this.Load += new System.EventHandler(this.FrmClock_Load);
            this.Shown += new System.EventHandler(this.FrmClock_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClock_FormClosing);
            this.PnlFrm.ResumeLayout(false);
            this.PnlFrm.PerformLayout();
            this.PnlTitle.ResumeLayout(false);
            this.PnlTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PctClock)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox PctClock;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox TxtPhoneDate;
        private System.Windows.Forms.TextBox TxtPhoneTime;
        private System.Windows.Forms.TextBox TxtPcDate;
        private System.Windows.Forms.TextBox TxtPcTime;
        private System.Windows.Forms.Button BntSync;
        private System.Windows.Forms.Button BntCancel;
        private System.Windows.Forms.Timer timerClock;
    }
}
