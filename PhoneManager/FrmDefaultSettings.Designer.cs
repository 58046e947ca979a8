namespace PhoneManager
{
	partial class FrmDefaultSettings
	{
		private System.ComponentModel.IContainer components = null;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDefaultSettings));
			this.ChkAutoDetect = new System.Windows.Forms.CheckBox();
			this.UpDnBattery = new System.Windows.Forms.NumericUpDown();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.UpDnPBookPage = new System.Windows.Forms.NumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.UpDnSyncPage = new System.Windows.Forms.NumericUpDown();
			this.label4 = new System.Windows.Forms.Label();
			this.CboPBookCharSet = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.TxtCodeCallOpe = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.CboDTF = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.UpDnDelayCMD = new System.Windows.Forms.NumericUpDown();
			this.label8 = new System.Windows.Forms.Label();
			this.UpDnWPhone = new System.Windows.Forms.NumericUpDown();
			this.label9 = new System.Windows.Forms.Label();
			this.UpDnWDDD = new System.Windows.Forms.NumericUpDown();
			this.label10 = new System.Windows.Forms.Label();
			this.UpDnOpenTM = new System.Windows.Forms.NumericUpDown();
			this.label11 = new System.Windows.Forms.Label();
			this.UpDnPollGoogle = new System.Windows.Forms.NumericUpDown();
			this.UpDnPollLive = new System.Windows.Forms.NumericUpDown();
			this.label12 = new System.Windows.Forms.Label();
			this.UpDnPollModem = new System.Windows.Forms.NumericUpDown();
			this.label13 = new System.Windows.Forms.Label();
			this.UpDnPollSMS = new System.Windows.Forms.NumericUpDown();
			this.label14 = new System.Windows.Forms.Label();
			this.UpDnReadTM = new System.Windows.Forms.NumericUpDown();
			this.label15 = new System.Windows.Forms.Label();
			this.CboSMSCharSet = new System.Windows.Forms.ComboBox();
			this.label16 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.CboSMSReadDelete = new System.Windows.Forms.ComboBox();
			this.CboSMSWriteSend = new System.Windows.Forms.ComboBox();
			this.label18 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.CboSMSReceiver = new System.Windows.Forms.ComboBox();
			this.UpDnWriteTM = new System.Windows.Forms.NumericUpDown();
			this.label20 = new System.Windows.Forms.Label();
			this.BntSave = new System.Windows.Forms.Button();
			this.BntClose = new System.Windows.Forms.Button();
			this.BntLoad = new System.Windows.Forms.Button();
			this.LblOpeComp = new System.Windows.Forms.Label();
			this.PnlFrm.SuspendLayout();
			this.PnlTitle.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UpDnBattery)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDnPBookPage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDnSyncPage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDnDelayCMD)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDnWPhone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDnWDDD)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDnOpenTM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDnPollGoogle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDnPollLive)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDnPollModem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDnPollSMS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDnReadTM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDnWriteTM)).BeginInit();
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
			this.PnlFrm.Controls.Add(this.LblOpeComp);
			this.PnlFrm.Controls.Add(this.BntLoad);
			this.PnlFrm.Controls.Add(this.BntSave);
			this.PnlFrm.Controls.Add(this.BntClose);
			this.PnlFrm.Controls.Add(this.UpDnWriteTM);
			this.PnlFrm.Controls.Add(this.label20);
			this.PnlFrm.Controls.Add(this.CboSMSReceiver);
			this.PnlFrm.Controls.Add(this.label19);
			this.PnlFrm.Controls.Add(this.CboSMSWriteSend);
			this.PnlFrm.Controls.Add(this.label18);
			this.PnlFrm.Controls.Add(this.CboSMSReadDelete);
			this.PnlFrm.Controls.Add(this.label17);
			this.PnlFrm.Controls.Add(this.CboSMSCharSet);
			this.PnlFrm.Controls.Add(this.label16);
			this.PnlFrm.Controls.Add(this.UpDnReadTM);
			this.PnlFrm.Controls.Add(this.label15);
			this.PnlFrm.Controls.Add(this.UpDnPollSMS);
			this.PnlFrm.Controls.Add(this.label14);
			this.PnlFrm.Controls.Add(this.UpDnPollModem);
			this.PnlFrm.Controls.Add(this.label13);
			this.PnlFrm.Controls.Add(this.UpDnPollLive);
			this.PnlFrm.Controls.Add(this.label12);
			this.PnlFrm.Controls.Add(this.UpDnPollGoogle);
			this.PnlFrm.Controls.Add(this.label11);
			this.PnlFrm.Controls.Add(this.UpDnOpenTM);
			this.PnlFrm.Controls.Add(this.label10);
			this.PnlFrm.Controls.Add(this.UpDnWDDD);
			this.PnlFrm.Controls.Add(this.label9);
			this.PnlFrm.Controls.Add(this.UpDnWPhone);
			this.PnlFrm.Controls.Add(this.label8);
			this.PnlFrm.Controls.Add(this.UpDnDelayCMD);
			this.PnlFrm.Controls.Add(this.label7);
			this.PnlFrm.Controls.Add(this.CboDTF);
			this.PnlFrm.Controls.Add(this.label6);
			this.PnlFrm.Controls.Add(this.TxtCodeCallOpe);
			this.PnlFrm.Controls.Add(this.label5);
			this.PnlFrm.Controls.Add(this.CboPBookCharSet);
			this.PnlFrm.Controls.Add(this.label4);
			this.PnlFrm.Controls.Add(this.UpDnSyncPage);
			this.PnlFrm.Controls.Add(this.label3);
			this.PnlFrm.Controls.Add(this.UpDnPBookPage);
			this.PnlFrm.Controls.Add(this.label2);
			this.PnlFrm.Controls.Add(this.ChkAutoDetect);
			this.PnlFrm.Controls.Add(this.label1);
			this.PnlFrm.Controls.Add(this.UpDnBattery);
			this.PnlFrm.Font = null;
			this.PnlFrm.Paint += new System.Windows.Forms.PaintEventHandler(this.PnlFrmPaint);
			this.PnlFrm.Controls.SetChildIndex(this.UpDnBattery, 0);
			this.PnlFrm.Controls.SetChildIndex(this.label1, 0);
			this.PnlFrm.Controls.SetChildIndex(this.ChkAutoDetect, 0);
			this.PnlFrm.Controls.SetChildIndex(this.PnlTitle, 0);
			this.PnlFrm.Controls.SetChildIndex(this.label2, 0);
			this.PnlFrm.Controls.SetChildIndex(this.UpDnPBookPage, 0);
			this.PnlFrm.Controls.SetChildIndex(this.label3, 0);
			this.PnlFrm.Controls.SetChildIndex(this.UpDnSyncPage, 0);
			this.PnlFrm.Controls.SetChildIndex(this.label4, 0);
			this.PnlFrm.Controls.SetChildIndex(this.CboPBookCharSet, 0);
			this.PnlFrm.Controls.SetChildIndex(this.label5, 0);
			this.PnlFrm.Controls.SetChildIndex(this.TxtCodeCallOpe, 0);
			this.PnlFrm.Controls.SetChildIndex(this.label6, 0);
			this.PnlFrm.Controls.SetChildIndex(this.CboDTF, 0);
			this.PnlFrm.Controls.SetChildIndex(this.label7, 0);
			this.PnlFrm.Controls.SetChildIndex(this.UpDnDelayCMD, 0);
			this.PnlFrm.Controls.SetChildIndex(this.label8, 0);
			this.PnlFrm.Controls.SetChildIndex(this.UpDnWPhone, 0);
			this.PnlFrm.Controls.SetChildIndex(this.label9, 0);
			this.PnlFrm.Controls.SetChildIndex(this.UpDnWDDD, 0);
			this.PnlFrm.Controls.SetChildIndex(this.label10, 0);
			this.PnlFrm.Controls.SetChildIndex(this.UpDnOpenTM, 0);
			this.PnlFrm.Controls.SetChildIndex(this.label11, 0);
			this.PnlFrm.Controls.SetChildIndex(this.UpDnPollGoogle, 0);
			this.PnlFrm.Controls.SetChildIndex(this.label12, 0);
			this.PnlFrm.Controls.SetChildIndex(this.UpDnPollLive, 0);
			this.PnlFrm.Controls.SetChildIndex(this.label13, 0);
			this.PnlFrm.Controls.SetChildIndex(this.UpDnPollModem, 0);
			this.PnlFrm.Controls.SetChildIndex(this.label14, 0);
			this.PnlFrm.Controls.SetChildIndex(this.UpDnPollSMS, 0);
			this.PnlFrm.Controls.SetChildIndex(this.label15, 0);
			this.PnlFrm.Controls.SetChildIndex(this.UpDnReadTM, 0);
			this.PnlFrm.Controls.SetChildIndex(this.label16, 0);
			this.PnlFrm.Controls.SetChildIndex(this.CboSMSCharSet, 0);
			this.PnlFrm.Controls.SetChildIndex(this.label17, 0);
			this.PnlFrm.Controls.SetChildIndex(this.CboSMSReadDelete, 0);
			this.PnlFrm.Controls.SetChildIndex(this.label18, 0);
			this.PnlFrm.Controls.SetChildIndex(this.CboSMSWriteSend, 0);
			this.PnlFrm.Controls.SetChildIndex(this.label19, 0);
			this.PnlFrm.Controls.SetChildIndex(this.CboSMSReceiver, 0);
			this.PnlFrm.Controls.SetChildIndex(this.label20, 0);
			this.PnlFrm.Controls.SetChildIndex(this.UpDnWriteTM, 0);
			this.PnlFrm.Controls.SetChildIndex(this.BntClose, 0);
			this.PnlFrm.Controls.SetChildIndex(this.BntSave, 0);
			this.PnlFrm.Controls.SetChildIndex(this.BntLoad, 0);
			this.PnlFrm.Controls.SetChildIndex(this.LblOpeComp, 0);
			// 
			// PnlTitle
			// 
			this.PnlTitle.AccessibleDescription = null;
			this.PnlTitle.AccessibleName = null;
			resources.ApplyResources(this.PnlTitle, "PnlTitle");
			this.PnlTitle.BackgroundImage = null;
			// 
			// ChkAutoDetect
			// 
			this.ChkAutoDetect.AccessibleDescription = null;
			this.ChkAutoDetect.AccessibleName = null;
			resources.ApplyResources(this.ChkAutoDetect, "ChkAutoDetect");
			this.ChkAutoDetect.BackgroundImage = null;
			this.ChkAutoDetect.Font = null;
			this.ChkAutoDetect.Name = "ChkAutoDetect";
			this.ChkAutoDetect.UseVisualStyleBackColor = true;
			// 
			// UpDnBattery
			// 
			this.UpDnBattery.AccessibleDescription = null;
			this.UpDnBattery.AccessibleName = null;
			resources.ApplyResources(this.UpDnBattery, "UpDnBattery");
			this.UpDnBattery.Font = null;
			this.UpDnBattery.Increment = new decimal(new int[] {10, 0, 0, 0});
			this.UpDnBattery.Name = "UpDnBattery";
			// 
			// label1
			// 
			this.label1.AccessibleDescription = null;
			this.label1.AccessibleName = null;
			resources.ApplyResources(this.label1, "label1");
			this.label1.Font = null;
			this.label1.Name = "label1";
			// 
			// label2
			// 
			this.label2.AccessibleDescription = null;
			this.label2.AccessibleName = null;
			resources.ApplyResources(this.label2, "label2");
			this.label2.Font = null;
			this.label2.Name = "label2";
			// 
			// UpDnPBookPage
			// 
			this.UpDnPBookPage.AccessibleDescription = null;
			this.UpDnPBookPage.AccessibleName = null;
			resources.ApplyResources(this.UpDnPBookPage, "UpDnPBookPage");
			this.UpDnPBookPage.Font = null;
			this.UpDnPBookPage.Increment = new decimal(new int[] {5, 0, 0, 0});
			this.UpDnPBookPage.Minimum = new decimal(new int[] {15, 0, 0, 0});
			this.UpDnPBookPage.Name = "UpDnPBookPage";
			this.UpDnPBookPage.Value = new decimal(new int[] {15, 0, 0, 0});
			// 
			// label3
			// 
			this.label3.AccessibleDescription = null;
			this.label3.AccessibleName = null;
			resources.ApplyResources(this.label3, "label3");
			this.label3.Font = null;
			this.label3.Name = "label3";
			// 
			// UpDnSyncPage
			// 
			this.UpDnSyncPage.AccessibleDescription = null;
			this.UpDnSyncPage.AccessibleName = null;
			resources.ApplyResources(this.UpDnSyncPage, "UpDnSyncPage");
			this.UpDnSyncPage.Font = null;
			this.UpDnSyncPage.Increment = new decimal(new int[] {5, 0, 0, 0});
			this.UpDnSyncPage.Minimum = new decimal(new int[] {15, 0, 0, 0});
			this.UpDnSyncPage.Name = "UpDnSyncPage";
			this.UpDnSyncPage.Value = new decimal(new int[] {15, 0, 0, 0});
			// 
			// label4
			// 
			this.label4.AccessibleDescription = null;
			this.label4.AccessibleName = null;
			resources.ApplyResources(this.label4, "label4");
			this.label4.Font = null;
			this.label4.Name = "label4";
			// 
			// CboPBookCharSet
			// 
			this.CboPBookCharSet.AccessibleDescription = null;
			this.CboPBookCharSet.AccessibleName = null;
			resources.ApplyResources(this.CboPBookCharSet, "CboPBookCharSet");
			this.CboPBookCharSet.BackgroundImage = null;
			this.CboPBookCharSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CboPBookCharSet.Font = null;
			this.CboPBookCharSet.FormattingEnabled = true;
			this.CboPBookCharSet.Items.AddRange(new object[] {
									resources.GetString("CboPBookCharSet.Items"),
									resources.GetString("CboPBookCharSet.Items1"),
									resources.GetString("CboPBookCharSet.Items2"),
									resources.GetString("CboPBookCharSet.Items3")});
			this.CboPBookCharSet.Name = "CboPBookCharSet";
			// 
			// label5
			// 
			this.label5.AccessibleDescription = null;
			this.label5.AccessibleName = null;
			resources.ApplyResources(this.label5, "label5");
			this.label5.Font = null;
			this.label5.Name = "label5";
			// 
			// TxtCodeCallOpe
			// 
			this.TxtCodeCallOpe.AccessibleDescription = null;
			this.TxtCodeCallOpe.AccessibleName = null;
			resources.ApplyResources(this.TxtCodeCallOpe, "TxtCodeCallOpe");
			this.TxtCodeCallOpe.BackgroundImage = null;
			this.TxtCodeCallOpe.Font = null;
			this.TxtCodeCallOpe.Name = "TxtCodeCallOpe";
			this.TxtCodeCallOpe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtCodeCallOpeKeyPress);
			// 
			// label6
			// 
			this.label6.AccessibleDescription = null;
			this.label6.AccessibleName = null;
			resources.ApplyResources(this.label6, "label6");
			this.label6.Font = null;
			this.label6.Name = "label6";
			// 
			// CboDTF
			// 
			this.CboDTF.AccessibleDescription = null;
			this.CboDTF.AccessibleName = null;
			resources.ApplyResources(this.CboDTF, "CboDTF");
			this.CboDTF.BackgroundImage = null;
			this.CboDTF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CboDTF.Font = null;
			this.CboDTF.FormattingEnabled = true;
			this.CboDTF.Items.AddRange(new object[] {
									resources.GetString("CboDTF.Items"),
									resources.GetString("CboDTF.Items1")});
			this.CboDTF.Name = "CboDTF";
			// 
			// label7
			// 
			this.label7.AccessibleDescription = null;
			this.label7.AccessibleName = null;
			resources.ApplyResources(this.label7, "label7");
			this.label7.Font = null;
			this.label7.Name = "label7";
			// 
			// UpDnDelayCMD
			// 
			this.UpDnDelayCMD.AccessibleDescription = null;
			this.UpDnDelayCMD.AccessibleName = null;
			resources.ApplyResources(this.UpDnDelayCMD, "UpDnDelayCMD");
			this.UpDnDelayCMD.Font = null;
			this.UpDnDelayCMD.Increment = new decimal(new int[] {10, 0, 0, 0});
			this.UpDnDelayCMD.Maximum = new decimal(new int[] {1000, 0, 0, 0});
			this.UpDnDelayCMD.Minimum = new decimal(new int[] {50, 0, 0, 0});
			this.UpDnDelayCMD.Name = "UpDnDelayCMD";
			this.UpDnDelayCMD.Value = new decimal(new int[] {70, 0, 0, 0});
			// 
			// label8
			// 
			this.label8.AccessibleDescription = null;
			this.label8.AccessibleName = null;
			resources.ApplyResources(this.label8, "label8");
			this.label8.Font = null;
			this.label8.Name = "label8";
			// 
			// UpDnWPhone
			// 
			this.UpDnWPhone.AccessibleDescription = null;
			this.UpDnWPhone.AccessibleName = null;
			resources.ApplyResources(this.UpDnWPhone, "UpDnWPhone");
			this.UpDnWPhone.Font = null;
			this.UpDnWPhone.Maximum = new decimal(new int[] {10, 0, 0, 0});
			this.UpDnWPhone.Minimum = new decimal(new int[] {5, 0, 0, 0});
			this.UpDnWPhone.Name = "UpDnWPhone";
			this.UpDnWPhone.Value = new decimal(new int[] {8, 0, 0, 0});
			// 
			// label9
			// 
			this.label9.AccessibleDescription = null;
			this.label9.AccessibleName = null;
			resources.ApplyResources(this.label9, "label9");
			this.label9.Font = null;
			this.label9.Name = "label9";
			// 
			// UpDnWDDD
			// 
			this.UpDnWDDD.AccessibleDescription = null;
			this.UpDnWDDD.AccessibleName = null;
			resources.ApplyResources(this.UpDnWDDD, "UpDnWDDD");
			this.UpDnWDDD.Font = null;
			this.UpDnWDDD.Maximum = new decimal(new int[] {4, 0, 0, 0});
			this.UpDnWDDD.Minimum = new decimal(new int[] {2, 0, 0, 0});
			this.UpDnWDDD.Name = "UpDnWDDD";
			this.UpDnWDDD.Value = new decimal(new int[] {2, 0, 0, 0});
			this.UpDnWDDD.ValueChanged += new System.EventHandler(this.UpDnWDDDValueChanged);
			// 
			// label10
			// 
			this.label10.AccessibleDescription = null;
			this.label10.AccessibleName = null;
			resources.ApplyResources(this.label10, "label10");
			this.label10.Font = null;
			this.label10.Name = "label10";
			// 
			// UpDnOpenTM
			// 
			this.UpDnOpenTM.AccessibleDescription = null;
			this.UpDnOpenTM.AccessibleName = null;
			resources.ApplyResources(this.UpDnOpenTM, "UpDnOpenTM");
			this.UpDnOpenTM.Font = null;
			this.UpDnOpenTM.Maximum = new decimal(new int[] {20, 0, 0, 0});
			this.UpDnOpenTM.Minimum = new decimal(new int[] {3, 0, 0, 0});
			this.UpDnOpenTM.Name = "UpDnOpenTM";
			this.UpDnOpenTM.Value = new decimal(new int[] {8, 0, 0, 0});
			// 
			// label11
			// 
			this.label11.AccessibleDescription = null;
			this.label11.AccessibleName = null;
			resources.ApplyResources(this.label11, "label11");
			this.label11.Font = null;
			this.label11.Name = "label11";
			// 
			// UpDnPollGoogle
			// 
			this.UpDnPollGoogle.AccessibleDescription = null;
			this.UpDnPollGoogle.AccessibleName = null;
			resources.ApplyResources(this.UpDnPollGoogle, "UpDnPollGoogle");
			this.UpDnPollGoogle.Font = null;
			this.UpDnPollGoogle.Increment = new decimal(new int[] {5, 0, 0, 0});
			this.UpDnPollGoogle.Maximum = new decimal(new int[] {720, 0, 0, 0});
			this.UpDnPollGoogle.Minimum = new decimal(new int[] {5, 0, 0, 0});
			this.UpDnPollGoogle.Name = "UpDnPollGoogle";
			this.UpDnPollGoogle.Value = new decimal(new int[] {60, 0, 0, 0});
			// 
			// UpDnPollLive
			// 
			this.UpDnPollLive.AccessibleDescription = null;
			this.UpDnPollLive.AccessibleName = null;
			resources.ApplyResources(this.UpDnPollLive, "UpDnPollLive");
			this.UpDnPollLive.Font = null;
			this.UpDnPollLive.Increment = new decimal(new int[] {5, 0, 0, 0});
			this.UpDnPollLive.Maximum = new decimal(new int[] {720, 0, 0, 0});
			this.UpDnPollLive.Minimum = new decimal(new int[] {5, 0, 0, 0});
			this.UpDnPollLive.Name = "UpDnPollLive";
			this.UpDnPollLive.Value = new decimal(new int[] {60, 0, 0, 0});
			// 
			// label12
			// 
			this.label12.AccessibleDescription = null;
			this.label12.AccessibleName = null;
			resources.ApplyResources(this.label12, "label12");
			this.label12.Font = null;
			this.label12.Name = "label12";
			// 
			// UpDnPollModem
			// 
			this.UpDnPollModem.AccessibleDescription = null;
			this.UpDnPollModem.AccessibleName = null;
			resources.ApplyResources(this.UpDnPollModem, "UpDnPollModem");
			this.UpDnPollModem.Font = null;
			this.UpDnPollModem.Maximum = new decimal(new int[] {60, 0, 0, 0});
			this.UpDnPollModem.Minimum = new decimal(new int[] {3, 0, 0, 0});
			this.UpDnPollModem.Name = "UpDnPollModem";
			this.UpDnPollModem.Value = new decimal(new int[] {5, 0, 0, 0});
			// 
			// label13
			// 
			this.label13.AccessibleDescription = null;
			this.label13.AccessibleName = null;
			resources.ApplyResources(this.label13, "label13");
			this.label13.Font = null;
			this.label13.Name = "label13";
			// 
			// UpDnPollSMS
			// 
			this.UpDnPollSMS.AccessibleDescription = null;
			this.UpDnPollSMS.AccessibleName = null;
			resources.ApplyResources(this.UpDnPollSMS, "UpDnPollSMS");
			this.UpDnPollSMS.Font = null;
			this.UpDnPollSMS.Maximum = new decimal(new int[] {60, 0, 0, 0});
			this.UpDnPollSMS.Minimum = new decimal(new int[] {1, 0, 0, 0});
			this.UpDnPollSMS.Name = "UpDnPollSMS";
			this.UpDnPollSMS.Value = new decimal(new int[] {5, 0, 0, 0});
			// 
			// label14
			// 
			this.label14.AccessibleDescription = null;
			this.label14.AccessibleName = null;
			resources.ApplyResources(this.label14, "label14");
			this.label14.Font = null;
			this.label14.Name = "label14";
			// 
			// UpDnReadTM
			// 
			this.UpDnReadTM.AccessibleDescription = null;
			this.UpDnReadTM.AccessibleName = null;
			resources.ApplyResources(this.UpDnReadTM, "UpDnReadTM");
			this.UpDnReadTM.Font = null;
			this.UpDnReadTM.Maximum = new decimal(new int[] {20, 0, 0, 0});
			this.UpDnReadTM.Minimum = new decimal(new int[] {3, 0, 0, 0});
			this.UpDnReadTM.Name = "UpDnReadTM";
			this.UpDnReadTM.Value = new decimal(new int[] {5, 0, 0, 0});
			// 
			// label15
			// 
			this.label15.AccessibleDescription = null;
			this.label15.AccessibleName = null;
			resources.ApplyResources(this.label15, "label15");
			this.label15.Font = null;
			this.label15.Name = "label15";
			// 
			// CboSMSCharSet
			// 
			this.CboSMSCharSet.AccessibleDescription = null;
			this.CboSMSCharSet.AccessibleName = null;
			resources.ApplyResources(this.CboSMSCharSet, "CboSMSCharSet");
			this.CboSMSCharSet.BackgroundImage = null;
			this.CboSMSCharSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CboSMSCharSet.Font = null;
			this.CboSMSCharSet.FormattingEnabled = true;
			this.CboSMSCharSet.Items.AddRange(new object[] {
									resources.GetString("CboSMSCharSet.Items"),
									resources.GetString("CboSMSCharSet.Items1"),
									resources.GetString("CboSMSCharSet.Items2"),
									resources.GetString("CboSMSCharSet.Items3")});
			this.CboSMSCharSet.Name = "CboSMSCharSet";
			// 
			// label16
			// 
			this.label16.AccessibleDescription = null;
			this.label16.AccessibleName = null;
			resources.ApplyResources(this.label16, "label16");
			this.label16.Font = null;
			this.label16.Name = "label16";
			// 
			// label17
			// 
			this.label17.AccessibleDescription = null;
			this.label17.AccessibleName = null;
			resources.ApplyResources(this.label17, "label17");
			this.label17.Font = null;
			this.label17.Name = "label17";
			// 
			// CboSMSReadDelete
			// 
			this.CboSMSReadDelete.AccessibleDescription = null;
			this.CboSMSReadDelete.AccessibleName = null;
			resources.ApplyResources(this.CboSMSReadDelete, "CboSMSReadDelete");
			this.CboSMSReadDelete.BackgroundImage = null;
			this.CboSMSReadDelete.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CboSMSReadDelete.Font = null;
			this.CboSMSReadDelete.FormattingEnabled = true;
			this.CboSMSReadDelete.Name = "CboSMSReadDelete";
			// 
			// CboSMSWriteSend
			// 
			this.CboSMSWriteSend.AccessibleDescription = null;
			this.CboSMSWriteSend.AccessibleName = null;
			resources.ApplyResources(this.CboSMSWriteSend, "CboSMSWriteSend");
			this.CboSMSWriteSend.BackgroundImage = null;
			this.CboSMSWriteSend.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CboSMSWriteSend.Font = null;
			this.CboSMSWriteSend.FormattingEnabled = true;
			this.CboSMSWriteSend.Name = "CboSMSWriteSend";
			// 
			// label18
			// 
			this.label18.AccessibleDescription = null;
			this.label18.AccessibleName = null;
			resources.ApplyResources(this.label18, "label18");
			this.label18.Font = null;
			this.label18.Name = "label18";
			// 
			// label19
			// 
			this.label19.AccessibleDescription = null;
			this.label19.AccessibleName = null;
			resources.ApplyResources(this.label19, "label19");
			this.label19.Font = null;
			this.label19.Name = "label19";
			// 
			// CboSMSReceiver
			// 
			this.CboSMSReceiver.AccessibleDescription = null;
			this.CboSMSReceiver.AccessibleName = null;
			resources.ApplyResources(this.CboSMSReceiver, "CboSMSReceiver");
			this.CboSMSReceiver.BackgroundImage = null;
			this.CboSMSReceiver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CboSMSReceiver.Font = null;
			this.CboSMSReceiver.FormattingEnabled = true;
			this.CboSMSReceiver.Name = "CboSMSReceiver";
			// 
			// UpDnWriteTM
			// 
			this.UpDnWriteTM.AccessibleDescription = null;
			this.UpDnWriteTM.AccessibleName = null;
			resources.ApplyResources(this.UpDnWriteTM, "UpDnWriteTM");
			this.UpDnWriteTM.Font = null;
			this.UpDnWriteTM.Maximum = new decimal(new int[] {20, 0, 0, 0});
			this.UpDnWriteTM.Minimum = new decimal(new int[] {3, 0, 0, 0});
			this.UpDnWriteTM.Name = "UpDnWriteTM";
			this.UpDnWriteTM.Value = new decimal(new int[] {5, 0, 0, 0});
			// 
			// label20
			// 
			this.label20.AccessibleDescription = null;
			this.label20.AccessibleName = null;
			resources.ApplyResources(this.label20, "label20");
			this.label20.Font = null;
			this.label20.Name = "label20";
			// 
			// BntSave
			// 
			this.BntSave.AccessibleDescription = null;
			this.BntSave.AccessibleName = null;
			resources.ApplyResources(this.BntSave, "BntSave");
			this.BntSave.BackgroundImage = null;
			this.BntSave.Font = null;
			this.BntSave.Name = "BntSave";
			this.BntSave.UseVisualStyleBackColor = true;
			this.BntSave.Click += new System.EventHandler(this.BntSaveClick);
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
			this.BntClose.Click += new System.EventHandler(this.BntCloseClick);
			// 
			// BntLoad
			// 
			this.BntLoad.AccessibleDescription = null;
			this.BntLoad.AccessibleName = null;
			resources.ApplyResources(this.BntLoad, "BntLoad");
			this.BntLoad.BackgroundImage = null;
			this.BntLoad.Font = null;
			this.BntLoad.Name = "BntLoad";
			this.BntLoad.UseVisualStyleBackColor = true;
			this.BntLoad.Click += new System.EventHandler(this.BntLoadClick);
			// 
			// LblOpeComp
			// 
			this.LblOpeComp.AccessibleDescription = null;
			this.LblOpeComp.AccessibleName = null;
			resources.ApplyResources(this.LblOpeComp, "LblOpeComp");
			this.LblOpeComp.Font = null;
			this.LblOpeComp.Name = "LblOpeComp";
			// 
			// FrmDefaultSettings
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.BackgroundImage = null;
			this.Font = null;
			this.Icon = null;
			this.Name = "FrmDefaultSettings";
			this.Load += new System.EventHandler(this.FrmDefaultSettingsLoad);
			this.PnlFrm.ResumeLayout(false);
			this.PnlFrm.PerformLayout();
			this.PnlTitle.ResumeLayout(false);
			this.PnlTitle.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.UpDnBattery)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDnPBookPage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDnSyncPage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDnDelayCMD)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDnWPhone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDnWDDD)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDnOpenTM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDnPollGoogle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDnPollLive)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDnPollModem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDnPollSMS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDnReadTM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDnWriteTM)).EndInit();
			this.ResumeLayout(false);
		}
		
		private System.Windows.Forms.CheckBox ChkAutoDetect;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.NumericUpDown UpDnBattery;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown UpDnPBookPage;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown UpDnSyncPage;
		private System.Windows.Forms.ComboBox CboPBookCharSet;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox TxtCodeCallOpe;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox CboDTF;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.NumericUpDown UpDnDelayCMD;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.NumericUpDown UpDnWPhone;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.NumericUpDown UpDnWDDD;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.NumericUpDown UpDnOpenTM;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.NumericUpDown UpDnPollGoogle;
		private System.Windows.Forms.NumericUpDown UpDnPollLive;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.NumericUpDown UpDnPollModem;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.NumericUpDown UpDnPollSMS;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.NumericUpDown UpDnReadTM;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.ComboBox CboSMSCharSet;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.ComboBox CboSMSReadDelete;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.ComboBox CboSMSReceiver;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.ComboBox CboSMSWriteSend;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.NumericUpDown UpDnWriteTM;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Button BntSave;
		private System.Windows.Forms.Button BntClose;
		private System.Windows.Forms.Button BntLoad;
		private System.Windows.Forms.Label LblOpeComp;
	}
}
