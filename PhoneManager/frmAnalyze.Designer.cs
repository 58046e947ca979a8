namespace PhoneManager
{
    partial class frmAnalyze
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAnalyze));
            this.LblModel = new System.Windows.Forms.Label();
            this.LblLineInd = new System.Windows.Forms.Label();
            this.LblIndic = new System.Windows.Forms.Label();
            this.LblStatus = new System.Windows.Forms.Label();
            this.LblOper = new System.Windows.Forms.Label();
            this.LblSignal = new System.Windows.Forms.Label();
            this.LblAlarms = new System.Windows.Forms.Label();
            this.LblChar = new System.Windows.Forms.Label();
            this.LblPhone = new System.Windows.Forms.Label();
            this.LblClock = new System.Windows.Forms.Label();
            this.LblTextFormat = new System.Windows.Forms.Label();
            this.LblSto = new System.Windows.Forms.Label();
            this.LblAdress = new System.Windows.Forms.Label();
            this.LblHead = new System.Windows.Forms.Label();
            this.LblSmsInd = new System.Windows.Forms.Label();
            this.BntRegister = new System.Windows.Forms.Button();
            this.BntClose = new System.Windows.Forms.Button();
            this.BntTry = new System.Windows.Forms.Button();
            this.LblBat = new System.Windows.Forms.Label();
            this.LblSentMsg = new System.Windows.Forms.Label();
            this.LblRestSet = new System.Windows.Forms.Label();
            this.LblMsgServ = new System.Windows.Forms.Label();
            this.LblStoDel = new System.Windows.Forms.Label();
            this.LblReadmsg = new System.Windows.Forms.Label();
            this.LblBrodc = new System.Windows.Forms.Label();
            this.LblStoSent = new System.Windows.Forms.Label();
            this.LblstoWri = new System.Windows.Forms.Label();
            this.LblSaveSet = new System.Windows.Forms.Label();
            this.LblListMsg = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.PnlFrm.SuspendLayout();
            this.PnlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // LblTitle
            // 
            this.LblTitle.AccessibleDescription = null;
            this.LblTitle.AccessibleName = null;
            resources.ApplyResources(this.LblTitle, "LblTitle");
            // 
            // PnlFrm
            // 
            this.PnlFrm.AccessibleDescription = null;
            this.PnlFrm.AccessibleName = null;
            resources.ApplyResources(this.PnlFrm, "PnlFrm");
            this.PnlFrm.BackgroundImage = null;
            this.PnlFrm.Controls.Add(this.pictureBox3);
            this.PnlFrm.Controls.Add(this.pictureBox1);
            this.PnlFrm.Controls.Add(this.LblSaveSet);
            this.PnlFrm.Controls.Add(this.LblListMsg);
            this.PnlFrm.Controls.Add(this.LblBrodc);
            this.PnlFrm.Controls.Add(this.LblStoSent);
            this.PnlFrm.Controls.Add(this.LblstoWri);
            this.PnlFrm.Controls.Add(this.LblMsgServ);
            this.PnlFrm.Controls.Add(this.LblStoDel);
            this.PnlFrm.Controls.Add(this.LblReadmsg);
            this.PnlFrm.Controls.Add(this.LblRestSet);
            this.PnlFrm.Controls.Add(this.LblSentMsg);
            this.PnlFrm.Controls.Add(this.LblBat);
            this.PnlFrm.Controls.Add(this.BntTry);
            this.PnlFrm.Controls.Add(this.BntClose);
            this.PnlFrm.Controls.Add(this.BntRegister);
            this.PnlFrm.Controls.Add(this.LblSmsInd);
            this.PnlFrm.Controls.Add(this.LblHead);
            this.PnlFrm.Controls.Add(this.LblAdress);
            this.PnlFrm.Controls.Add(this.LblSto);
            this.PnlFrm.Controls.Add(this.LblTextFormat);
            this.PnlFrm.Controls.Add(this.LblClock);
            this.PnlFrm.Controls.Add(this.LblPhone);
            this.PnlFrm.Controls.Add(this.LblChar);
            this.PnlFrm.Controls.Add(this.LblAlarms);
            this.PnlFrm.Controls.Add(this.LblSignal);
            this.PnlFrm.Controls.Add(this.LblOper);
            this.PnlFrm.Controls.Add(this.LblStatus);
            this.PnlFrm.Controls.Add(this.LblIndic);
            this.PnlFrm.Controls.Add(this.LblLineInd);
            this.PnlFrm.Controls.Add(this.LblModel);
            this.PnlFrm.Font = null;
            this.PnlFrm.Tag = "CMD";
            this.PnlFrm.Controls.SetChildIndex(this.PnlTitle, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblModel, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblLineInd, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblIndic, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblStatus, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblOper, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblSignal, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblAlarms, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblChar, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblPhone, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblClock, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblTextFormat, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblSto, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblAdress, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblHead, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblSmsInd, 0);
            this.PnlFrm.Controls.SetChildIndex(this.BntRegister, 0);
            this.PnlFrm.Controls.SetChildIndex(this.BntClose, 0);
            this.PnlFrm.Controls.SetChildIndex(this.BntTry, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblBat, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblSentMsg, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblRestSet, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblReadmsg, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblStoDel, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblMsgServ, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblstoWri, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblStoSent, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblBrodc, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblListMsg, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblSaveSet, 0);
            this.PnlFrm.Controls.SetChildIndex(this.pictureBox1, 0);
            this.PnlFrm.Controls.SetChildIndex(this.pictureBox3, 0);
            // 
            // PnlTitle
            // 
            this.PnlTitle.AccessibleDescription = null;
            this.PnlTitle.AccessibleName = null;
            resources.ApplyResources(this.PnlTitle, "PnlTitle");
            this.PnlTitle.BackgroundImage = null;
            // 
            // LblModel
            // 
            this.LblModel.AccessibleDescription = null;
            this.LblModel.AccessibleName = null;
            resources.ApplyResources(this.LblModel, "LblModel");
            this.LblModel.Font = null;
            this.LblModel.Name = "LblModel";
            this.LblModel.Tag = "CMD";
            // 
            // LblLineInd
            // 
            this.LblLineInd.AccessibleDescription = null;
            this.LblLineInd.AccessibleName = null;
            resources.ApplyResources(this.LblLineInd, "LblLineInd");
            this.LblLineInd.Font = null;
            this.LblLineInd.Name = "LblLineInd";
            this.LblLineInd.Tag = "CMD";
            // 
            // LblIndic
            // 
            this.LblIndic.AccessibleDescription = null;
            this.LblIndic.AccessibleName = null;
            resources.ApplyResources(this.LblIndic, "LblIndic");
            this.LblIndic.Font = null;
            this.LblIndic.Name = "LblIndic";
            this.LblIndic.Tag = "CMD";
            // 
            // LblStatus
            // 
            this.LblStatus.AccessibleDescription = null;
            this.LblStatus.AccessibleName = null;
            resources.ApplyResources(this.LblStatus, "LblStatus");
            this.LblStatus.Font = null;
            this.LblStatus.Name = "LblStatus";
            this.LblStatus.Tag = "CMD";
            // 
            // LblOper
            // 
            this.LblOper.AccessibleDescription = null;
            this.LblOper.AccessibleName = null;
            resources.ApplyResources(this.LblOper, "LblOper");
            this.LblOper.Font = null;
            this.LblOper.Name = "LblOper";
            this.LblOper.Tag = "CMD";
            // 
            // LblSignal
            // 
            this.LblSignal.AccessibleDescription = null;
            this.LblSignal.AccessibleName = null;
            resources.ApplyResources(this.LblSignal, "LblSignal");
            this.LblSignal.Font = null;
            this.LblSignal.Name = "LblSignal";
            this.LblSignal.Tag = "CMD";
            // 
            // LblAlarms
            // 
            this.LblAlarms.AccessibleDescription = null;
            this.LblAlarms.AccessibleName = null;
            resources.ApplyResources(this.LblAlarms, "LblAlarms");
            this.LblAlarms.Font = null;
            this.LblAlarms.Name = "LblAlarms";
            this.LblAlarms.Tag = "CMD";
            // 
            // LblChar
            // 
            this.LblChar.AccessibleDescription = null;
            this.LblChar.AccessibleName = null;
            resources.ApplyResources(this.LblChar, "LblChar");
            this.LblChar.Font = null;
            this.LblChar.Name = "LblChar";
            this.LblChar.Tag = "CMD";
            // 
            // LblPhone
            // 
            this.LblPhone.AccessibleDescription = null;
            this.LblPhone.AccessibleName = null;
            resources.ApplyResources(this.LblPhone, "LblPhone");
            this.LblPhone.Font = null;
            this.LblPhone.Name = "LblPhone";
            this.LblPhone.Tag = "CMD";
            // 
            // LblClock
            // 
            this.LblClock.AccessibleDescription = null;
            this.LblClock.AccessibleName = null;
            resources.ApplyResources(this.LblClock, "LblClock");
            this.LblClock.Font = null;
            this.LblClock.Name = "LblClock";
            this.LblClock.Tag = "CMD";
            // 
            // LblTextFormat
            // 
            this.LblTextFormat.AccessibleDescription = null;
            this.LblTextFormat.AccessibleName = null;
            resources.ApplyResources(this.LblTextFormat, "LblTextFormat");
            this.LblTextFormat.Font = null;
            this.LblTextFormat.Name = "LblTextFormat";
            this.LblTextFormat.Tag = "CMD";
            // 
            // LblSto
            // 
            this.LblSto.AccessibleDescription = null;
            this.LblSto.AccessibleName = null;
            resources.ApplyResources(this.LblSto, "LblSto");
            this.LblSto.Font = null;
            this.LblSto.Name = "LblSto";
            this.LblSto.Tag = "CMD";
            // 
            // LblAdress
            // 
            this.LblAdress.AccessibleDescription = null;
            this.LblAdress.AccessibleName = null;
            resources.ApplyResources(this.LblAdress, "LblAdress");
            this.LblAdress.Font = null;
            this.LblAdress.Name = "LblAdress";
            this.LblAdress.Tag = "CMD";
            // 
            // LblHead
            // 
            this.LblHead.AccessibleDescription = null;
            this.LblHead.AccessibleName = null;
            resources.ApplyResources(this.LblHead, "LblHead");
            this.LblHead.Font = null;
            this.LblHead.Name = "LblHead";
            this.LblHead.Tag = "CMD";
            // 
            // LblSmsInd
            // 
            this.LblSmsInd.AccessibleDescription = null;
            this.LblSmsInd.AccessibleName = null;
            resources.ApplyResources(this.LblSmsInd, "LblSmsInd");
            this.LblSmsInd.Font = null;
            this.LblSmsInd.Name = "LblSmsInd";
            this.LblSmsInd.Tag = "CMD";
            // 
            // BntRegister
            // 
            this.BntRegister.AccessibleDescription = null;
            this.BntRegister.AccessibleName = null;
            resources.ApplyResources(this.BntRegister, "BntRegister");
            this.BntRegister.BackgroundImage = null;
            this.BntRegister.Font = null;
            this.BntRegister.Name = "BntRegister";
            this.BntRegister.UseVisualStyleBackColor = true;
            this.BntRegister.Click += new System.EventHandler(this.BntRegister_Click);
            // 
            // BntClose
            // 
            this.BntClose.AccessibleDescription = null;
            this.BntClose.AccessibleName = null;
            resources.ApplyResources(this.BntClose, "BntClose");
            this.BntClose.BackgroundImage = null;
            this.BntClose.Font = null;
            this.BntClose.Name = "BntClose";
            this.BntClose.UseVisualStyleBackColor = true;
            this.BntClose.Click += new System.EventHandler(this.BntClose_Click);
            // 
            // BntTry
            // 
            this.BntTry.AccessibleDescription = null;
            this.BntTry.AccessibleName = null;
            resources.ApplyResources(this.BntTry, "BntTry");
            this.BntTry.BackgroundImage = null;
            this.BntTry.Font = null;
            this.BntTry.Name = "BntTry";
            this.BntTry.UseVisualStyleBackColor = true;
            this.BntTry.Click += new System.EventHandler(this.BntTry_Click);
            // 
            // LblBat
            // 
            this.LblBat.AccessibleDescription = null;
            this.LblBat.AccessibleName = null;
            resources.ApplyResources(this.LblBat, "LblBat");
            this.LblBat.Font = null;
            this.LblBat.Name = "LblBat";
            this.LblBat.Tag = "CMD";
            // 
            // LblSentMsg
            // 
            this.LblSentMsg.AccessibleDescription = null;
            this.LblSentMsg.AccessibleName = null;
            resources.ApplyResources(this.LblSentMsg, "LblSentMsg");
            this.LblSentMsg.Font = null;
            this.LblSentMsg.Name = "LblSentMsg";
            this.LblSentMsg.Tag = "CMD";
            // 
            // LblRestSet
            // 
            this.LblRestSet.AccessibleDescription = null;
            this.LblRestSet.AccessibleName = null;
            resources.ApplyResources(this.LblRestSet, "LblRestSet");
            this.LblRestSet.Font = null;
            this.LblRestSet.Name = "LblRestSet";
            this.LblRestSet.Tag = "CMD";
            // 
            // LblMsgServ
            // 
            this.LblMsgServ.AccessibleDescription = null;
            this.LblMsgServ.AccessibleName = null;
            resources.ApplyResources(this.LblMsgServ, "LblMsgServ");
            this.LblMsgServ.Font = null;
            this.LblMsgServ.Name = "LblMsgServ";
            this.LblMsgServ.Tag = "CMD";
            // 
            // LblStoDel
            // 
            this.LblStoDel.AccessibleDescription = null;
            this.LblStoDel.AccessibleName = null;
            resources.ApplyResources(this.LblStoDel, "LblStoDel");
            this.LblStoDel.Font = null;
            this.LblStoDel.Name = "LblStoDel";
            this.LblStoDel.Tag = "CMD";
            // 
            // LblReadmsg
            // 
            this.LblReadmsg.AccessibleDescription = null;
            this.LblReadmsg.AccessibleName = null;
            resources.ApplyResources(this.LblReadmsg, "LblReadmsg");
            this.LblReadmsg.Font = null;
            this.LblReadmsg.Name = "LblReadmsg";
            this.LblReadmsg.Tag = "CMD";
            // 
            // LblBrodc
            // 
            this.LblBrodc.AccessibleDescription = null;
            this.LblBrodc.AccessibleName = null;
            resources.ApplyResources(this.LblBrodc, "LblBrodc");
            this.LblBrodc.Font = null;
            this.LblBrodc.Name = "LblBrodc";
            this.LblBrodc.Tag = "CMD";
            // 
            // LblStoSent
            // 
            this.LblStoSent.AccessibleDescription = null;
            this.LblStoSent.AccessibleName = null;
            resources.ApplyResources(this.LblStoSent, "LblStoSent");
            this.LblStoSent.Font = null;
            this.LblStoSent.Name = "LblStoSent";
            this.LblStoSent.Tag = "CMD";
            // 
            // LblstoWri
            // 
            this.LblstoWri.AccessibleDescription = null;
            this.LblstoWri.AccessibleName = null;
            resources.ApplyResources(this.LblstoWri, "LblstoWri");
            this.LblstoWri.Font = null;
            this.LblstoWri.Name = "LblstoWri";
            this.LblstoWri.Tag = "CMD";
            // 
            // LblSaveSet
            // 
            this.LblSaveSet.AccessibleDescription = null;
            this.LblSaveSet.AccessibleName = null;
            resources.ApplyResources(this.LblSaveSet, "LblSaveSet");
            this.LblSaveSet.Font = null;
            this.LblSaveSet.Name = "LblSaveSet";
            this.LblSaveSet.Tag = "CMD";
            // 
            // LblListMsg
            // 
            this.LblListMsg.AccessibleDescription = null;
            this.LblListMsg.AccessibleName = null;
            resources.ApplyResources(this.LblListMsg, "LblListMsg");
            this.LblListMsg.Font = null;
            this.LblListMsg.Name = "LblListMsg";
            this.LblListMsg.Tag = "CMD";
            // 
            // pictureBox1
            // 
            this.pictureBox1.AccessibleDescription = null;
            this.pictureBox1.AccessibleName = null;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.BackgroundImage = null;
            this.pictureBox1.Font = null;
            this.pictureBox1.Image = global::PhoneManager.Properties.Resources.CelPhone;
            this.pictureBox1.ImageLocation = null;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.AccessibleDescription = null;
            this.pictureBox3.AccessibleName = null;
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.BackgroundImage = null;
            this.pictureBox3.Font = null;
            this.pictureBox3.Image = global::PhoneManager.Properties.Resources.SMS;
            this.pictureBox3.ImageLocation = null;
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // frmAnalyze
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Font = null;
            this.Icon = null;
            this.Name = "frmAnalyze";
            this.Shown += new System.EventHandler(this.frmAnalyze_Shown);
            this.PnlFrm.ResumeLayout(false);
            this.PnlFrm.PerformLayout();
            this.PnlTitle.ResumeLayout(false);
            this.PnlTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
