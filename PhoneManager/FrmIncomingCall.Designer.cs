namespace PhoneManager
{
    partial class FrmIncomingCall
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmIncomingCall));
            this.PctCall = new System.Windows.Forms.PictureBox();
            this.LblName = new System.Windows.Forms.Label();
            this.LblNumber = new System.Windows.Forms.Label();
            this.LblStatus = new System.Windows.Forms.Label();
            this.BntAnswer = new System.Windows.Forms.Button();
            this.BntHangUp = new System.Windows.Forms.Button();
            this.timerCall = new System.Windows.Forms.Timer(this.components);
            this.PnlFrm.SuspendLayout();
            this.PnlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PctCall)).BeginInit();
            this.SuspendLayout();
            // 
            // LblTitle
            // 
            resources.ApplyResources(this.LblTitle, "LblTitle");
            // 
            // PnlFrm
            // 
            this.PnlFrm.Controls.Add(this.BntHangUp);
            this.PnlFrm.Controls.Add(this.BntAnswer);
            this.PnlFrm.Controls.Add(this.LblStatus);
            this.PnlFrm.Controls.Add(this.LblNumber);
            this.PnlFrm.Controls.Add(this.LblName);
            this.PnlFrm.Controls.Add(this.PctCall);
            resources.ApplyResources(this.PnlFrm, "PnlFrm");
            this.PnlFrm.Controls.SetChildIndex(this.PnlTitle, 0);
            this.PnlFrm.Controls.SetChildIndex(this.PctCall, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblName, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblNumber, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblStatus, 0);
            this.PnlFrm.Controls.SetChildIndex(this.BntAnswer, 0);
            this.PnlFrm.Controls.SetChildIndex(this.BntHangUp, 0);
            // 
            // PnlTitle
            // 
            resources.ApplyResources(this.PnlTitle, "PnlTitle");
            // 
            // PctCall
            // 
            resources.ApplyResources(this.PctCall, "PctCall");
            this.PctCall.Image = global::PhoneManager.Properties.Resources.Phonein;
            this.PctCall.Name = "PctCall";
            this.PctCall.TabStop = false;
            // 
            // LblName
            // 
            resources.ApplyResources(this.LblName, "LblName");
            this.LblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblName.Name = "LblName";
            // 
            // LblNumber
            // 
            resources.ApplyResources(this.LblNumber, "LblNumber");
            this.LblNumber.Name = "LblNumber";
            // 
            // LblStatus
            // 
            resources.ApplyResources(this.LblStatus, "LblStatus");
            this.LblStatus.ForeColor = System.Drawing.Color.Red;
            this.LblStatus.Name = "LblStatus";
            // 
            // BntAnswer
            // 
            resources.ApplyResources(this.BntAnswer, "BntAnswer");
            this.BntAnswer.Name = "BntAnswer";
            this.BntAnswer.UseVisualStyleBackColor = true;
            this.BntAnswer.Click += new System.EventHandler(this.BntAnswer_Click);
            // 
            // BntHangUp
            // 
            resources.ApplyResources(this.BntHangUp, "BntHangUp");
            this.BntHangUp.Name = "BntHangUp";
            this.BntHangUp.UseVisualStyleBackColor = true;
            this.BntHangUp.Click += new System.EventHandler(this.BntHangUp_Click);
            // 
            // timerCall
            // 
            this.timerCall.Interval = 500;
            this.timerCall.Tick += new System.EventHandler(this.timerCall_Tick);
            // 
            // FrmIncomingCall
            // 
            this.AcceptButton = this.BntAnswer;
            resources.ApplyResources(this, "$this");
            this.Name = "FrmIncomingCall";
            this.Load += new System.EventHandler(this.FrmIncomingCall_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmIncomingCall_FormClosing);
            this.PnlFrm.ResumeLayout(false);
            this.PnlFrm.PerformLayout();
            this.PnlTitle.ResumeLayout(false);
            this.PnlTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PctCall)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox PctCall;
        private System.Windows.Forms.Label LblName;
        private System.Windows.Forms.Label LblNumber;
        private System.Windows.Forms.Label LblStatus;
        private System.Windows.Forms.Button BntAnswer;
        private System.Windows.Forms.Button BntHangUp;
        private System.Windows.Forms.Timer timerCall;
    }
}
