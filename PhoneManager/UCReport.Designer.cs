namespace PhoneManager
{
    partial class UCReport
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCReport));
            this.ChkReport = new System.Windows.Forms.CheckBox();
            this.LblNumber = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.LblDtSent = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.LblDtRec = new System.Windows.Forms.Label();
            this.LblStatus = new System.Windows.Forms.Label();
            this.LblMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // ChkReport
            // 
            resources.ApplyResources(this.ChkReport, "ChkReport");
            this.ChkReport.Name = "ChkReport";
            this.ChkReport.UseVisualStyleBackColor = true;
            this.ChkReport.CheckedChanged += new System.EventHandler(this.ChkReport_CheckedChanged);
            // 
            // LblNumber
            // 
            resources.ApplyResources(this.LblNumber, "LblNumber");
            this.LblNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblNumber.Name = "LblNumber";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // LblDtSent
            // 
            resources.ApplyResources(this.LblDtSent, "LblDtSent");
            this.LblDtSent.Name = "LblDtSent";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // LblDtRec
            // 
            resources.ApplyResources(this.LblDtRec, "LblDtRec");
            this.LblDtRec.Name = "LblDtRec";
            // 
            // LblStatus
            // 
            resources.ApplyResources(this.LblStatus, "LblStatus");
            this.LblStatus.Name = "LblStatus";
            // 
            // LblMessage
            // 
            this.LblMessage.AutoEllipsis = true;
            resources.ApplyResources(this.LblMessage, "LblMessage");
            this.LblMessage.Name = "LblMessage";
            // 
            // UCReport
            // 
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.LblMessage);
            this.Controls.Add(this.LblStatus);
            this.Controls.Add(this.LblDtRec);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.LblDtSent);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.LblNumber);
            this.Controls.Add(this.ChkReport);
            resources.ApplyResources(this, "$this");
            this.Name = "UCReport";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox ChkReport;
        private System.Windows.Forms.Label LblNumber;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label LblDtSent;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label LblDtRec;
        private System.Windows.Forms.Label LblStatus;
        private System.Windows.Forms.Label LblMessage;
    }
}
