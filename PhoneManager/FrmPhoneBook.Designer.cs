namespace PhoneManager {
  partial class FrmPhoneBook {
    private System.Windows.Forms.Button BntCancel;
    private System.Windows.Forms.Button BntSave;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel;
    private System.Windows.Forms.PictureBox PctPesq;
    private System.Windows.Forms.TextBox TxtFind;
    private System.Windows.Forms.Label LblFind;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutLetters;
    private System.Windows.Forms.LinkLabel Lnk_A;
    private System.Windows.Forms.LinkLabel Lnk_B;
    private System.Windows.Forms.LinkLabel Lnk_C;
    private System.Windows.Forms.LinkLabel Lnk_D;
    private System.Windows.Forms.LinkLabel Lnk_E;
    private System.Windows.Forms.LinkLabel Lnk_F;
    private System.Windows.Forms.LinkLabel Lnk_G;
    private System.Windows.Forms.LinkLabel Lnk_H;
    private System.Windows.Forms.LinkLabel Lnk_I;
    private System.Windows.Forms.LinkLabel Lnk_J;
    private System.Windows.Forms.LinkLabel Lnk_K;
    private System.Windows.Forms.LinkLabel Lnk_L;
    private System.Windows.Forms.LinkLabel Lnk_M;
    private System.Windows.Forms.LinkLabel Lnk_N;
    private System.Windows.Forms.LinkLabel Lnk_O;
    private System.Windows.Forms.LinkLabel Lnk_P;
    private System.Windows.Forms.LinkLabel Lnk_Q;
    private System.Windows.Forms.LinkLabel Lnk_R;
    private System.Windows.Forms.LinkLabel Lnk_S;
    private System.Windows.Forms.LinkLabel Lnk_T;
    private System.Windows.Forms.LinkLabel Lnk_U;
    private System.Windows.Forms.LinkLabel Lnk_V;
    private System.Windows.Forms.LinkLabel Lnk_X;
    private System.Windows.Forms.LinkLabel Lnk_W;
    private System.Windows.Forms.LinkLabel Lnk_Y;
    private System.Windows.Forms.LinkLabel Lnk_Z;
    private System.Windows.Forms.Button BntAddPhone;
    private System.Windows.Forms.Label LblQtdSIM;
    private System.Windows.Forms.Label LblQtdPhone;
    private System.Windows.Forms.PictureBox PctSim;
    private System.Windows.Forms.PictureBox PctPho;
    private System.Windows.Forms.LinkLabel Lnk_All;
    private System.Windows.Forms.NumericUpDown UpDnPag;
    private System.Windows.Forms.Label LblTotPg;
    private System.Windows.Forms.Label LblPage;
    private System.Windows.Forms.Button BntSync;
    private System.Windows.Forms.LinkLabel LnkUFL;
    private System.Windows.Forms.LinkLabel LnkLW;
    private System.Windows.Forms.LinkLabel LnkUp;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPhoneBook));
            this.LnkUFL = new System.Windows.Forms.LinkLabel();
            this.LnkLW = new System.Windows.Forms.LinkLabel();
            this.LnkUp = new System.Windows.Forms.LinkLabel();
            this.BntSync = new System.Windows.Forms.Button();
            this.UpDnPag = new System.Windows.Forms.NumericUpDown();
            this.LblTotPg = new System.Windows.Forms.Label();
            this.LblPage = new System.Windows.Forms.Label();
            this.Lnk_All = new System.Windows.Forms.LinkLabel();
            this.LblQtdSIM = new System.Windows.Forms.Label();
            this.LblQtdPhone = new System.Windows.Forms.Label();
            this.PctSim = new System.Windows.Forms.PictureBox();
            this.PctPho = new System.Windows.Forms.PictureBox();
            this.BntAddPhone = new System.Windows.Forms.Button();
            this.flowLayoutLetters = new System.Windows.Forms.FlowLayoutPanel();
            this.Lnk_A = new System.Windows.Forms.LinkLabel();
            this.Lnk_B = new System.Windows.Forms.LinkLabel();
            this.Lnk_C = new System.Windows.Forms.LinkLabel();
            this.Lnk_D = new System.Windows.Forms.LinkLabel();
            this.Lnk_E = new System.Windows.Forms.LinkLabel();
            this.Lnk_F = new System.Windows.Forms.LinkLabel();
            this.Lnk_G = new System.Windows.Forms.LinkLabel();
            this.Lnk_H = new System.Windows.Forms.LinkLabel();
            this.Lnk_I = new System.Windows.Forms.LinkLabel();
            this.Lnk_J = new System.Windows.Forms.LinkLabel();
            this.Lnk_K = new System.Windows.Forms.LinkLabel();
            this.Lnk_L = new System.Windows.Forms.LinkLabel();
            this.Lnk_M = new System.Windows.Forms.LinkLabel();
            this.Lnk_N = new System.Windows.Forms.LinkLabel();
            this.Lnk_O = new System.Windows.Forms.LinkLabel();
            this.Lnk_P = new System.Windows.Forms.LinkLabel();
            this.Lnk_Q = new System.Windows.Forms.LinkLabel();
            this.Lnk_R = new System.Windows.Forms.LinkLabel();
            this.Lnk_S = new System.Windows.Forms.LinkLabel();
            this.Lnk_T = new System.Windows.Forms.LinkLabel();
            this.Lnk_U = new System.Windows.Forms.LinkLabel();
            this.Lnk_V = new System.Windows.Forms.LinkLabel();
            this.Lnk_W = new System.Windows.Forms.LinkLabel();
            this.Lnk_X = new System.Windows.Forms.LinkLabel();
            this.Lnk_Y = new System.Windows.Forms.LinkLabel();
            this.Lnk_Z = new System.Windows.Forms.LinkLabel();
            this.PctPesq = new System.Windows.Forms.PictureBox();
            this.TxtFind = new System.Windows.Forms.TextBox();
            this.LblFind = new System.Windows.Forms.Label();
            this.BntCancel = new System.Windows.Forms.Button();
            this.BntSave = new System.Windows.Forms.Button();
            this.flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.PnlFrm.SuspendLayout();
            this.PnlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDnPag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctSim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctPho)).BeginInit();
            this.flowLayoutLetters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PctPesq)).BeginInit();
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
            this.PnlFrm.Controls.Add(this.LnkUp);
            this.PnlFrm.Controls.Add(this.LnkUFL);
            this.PnlFrm.Controls.Add(this.LnkLW);
            this.PnlFrm.Controls.Add(this.UpDnPag);
            this.PnlFrm.Controls.Add(this.LblTotPg);
            this.PnlFrm.Controls.Add(this.BntSync);
            this.PnlFrm.Controls.Add(this.LblPage);
            this.PnlFrm.Controls.Add(this.Lnk_All);
            this.PnlFrm.Controls.Add(this.LblQtdSIM);
            this.PnlFrm.Controls.Add(this.LblQtdPhone);
            this.PnlFrm.Controls.Add(this.PctSim);
            this.PnlFrm.Controls.Add(this.PctPho);
            this.PnlFrm.Controls.Add(this.flowLayoutLetters);
            this.PnlFrm.Controls.Add(this.PctPesq);
            this.PnlFrm.Controls.Add(this.TxtFind);
            this.PnlFrm.Controls.Add(this.LblFind);
            this.PnlFrm.Controls.Add(this.BntAddPhone);
            this.PnlFrm.Controls.Add(this.BntCancel);
            this.PnlFrm.Controls.Add(this.flowLayoutPanel);
            this.PnlFrm.Controls.Add(this.BntSave);
            this.PnlFrm.Font = null;
            this.PnlFrm.Controls.SetChildIndex(this.BntSave, 0);
            this.PnlFrm.Controls.SetChildIndex(this.flowLayoutPanel, 0);
            this.PnlFrm.Controls.SetChildIndex(this.BntCancel, 0);
            this.PnlFrm.Controls.SetChildIndex(this.BntAddPhone, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblFind, 0);
            this.PnlFrm.Controls.SetChildIndex(this.TxtFind, 0);
            this.PnlFrm.Controls.SetChildIndex(this.PctPesq, 0);
            this.PnlFrm.Controls.SetChildIndex(this.flowLayoutLetters, 0);
            this.PnlFrm.Controls.SetChildIndex(this.PctPho, 0);
            this.PnlFrm.Controls.SetChildIndex(this.PctSim, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblQtdPhone, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblQtdSIM, 0);
            this.PnlFrm.Controls.SetChildIndex(this.Lnk_All, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblPage, 0);
            this.PnlFrm.Controls.SetChildIndex(this.BntSync, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblTotPg, 0);
            this.PnlFrm.Controls.SetChildIndex(this.UpDnPag, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LnkLW, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LnkUFL, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LnkUp, 0);
            this.PnlFrm.Controls.SetChildIndex(this.PnlTitle, 0);
            // 
            // PnlTitle
            // 
            this.PnlTitle.AccessibleDescription = null;
            this.PnlTitle.AccessibleName = null;
            resources.ApplyResources(this.PnlTitle, "PnlTitle");
            this.PnlTitle.BackgroundImage = null;
            // 
            // LnkUFL
            // 
            this.LnkUFL.AccessibleDescription = null;
            this.LnkUFL.AccessibleName = null;
            resources.ApplyResources(this.LnkUFL, "LnkUFL");
            this.LnkUFL.Font = null;
            this.LnkUFL.Name = "LnkUFL";
            this.LnkUFL.TabStop = true;
            this.LnkUFL.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LnkUFL_LinkClicked);
            // 
            // LnkLW
            // 
            this.LnkLW.AccessibleDescription = null;
            this.LnkLW.AccessibleName = null;
            resources.ApplyResources(this.LnkLW, "LnkLW");
            this.LnkLW.Font = null;
            this.LnkLW.Name = "LnkLW";
            this.LnkLW.TabStop = true;
            this.LnkLW.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LnkLW_LinkClicked);
            // 
            // LnkUp
            // 
            this.LnkUp.AccessibleDescription = null;
            this.LnkUp.AccessibleName = null;
            resources.ApplyResources(this.LnkUp, "LnkUp");
            this.LnkUp.Font = null;
            this.LnkUp.Name = "LnkUp";
            this.LnkUp.TabStop = true;
            this.LnkUp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LnkUp_LinkClicked);
            // 
            // BntSync
            // 
            this.BntSync.AccessibleDescription = null;
            this.BntSync.AccessibleName = null;
            resources.ApplyResources(this.BntSync, "BntSync");
            this.BntSync.BackgroundImage = null;
            this.BntSync.Font = null;
            this.BntSync.Name = "BntSync";
            this.BntSync.UseVisualStyleBackColor = true;
            this.BntSync.Click += new System.EventHandler(this.BntSync_Click);
            // 
            // UpDnPag
            // 
            this.UpDnPag.AccessibleDescription = null;
            this.UpDnPag.AccessibleName = null;
            resources.ApplyResources(this.UpDnPag, "UpDnPag");
            this.UpDnPag.Font = null;
            this.UpDnPag.Name = "UpDnPag";
            this.UpDnPag.ValueChanged += new System.EventHandler(this.UpDnPag_ValueChanged);
            // 
            // LblTotPg
            // 
            this.LblTotPg.AccessibleDescription = null;
            this.LblTotPg.AccessibleName = null;
            resources.ApplyResources(this.LblTotPg, "LblTotPg");
            this.LblTotPg.Font = null;
            this.LblTotPg.Name = "LblTotPg";
            // 
            // LblPage
            // 
            this.LblPage.AccessibleDescription = null;
            this.LblPage.AccessibleName = null;
            resources.ApplyResources(this.LblPage, "LblPage");
            this.LblPage.Font = null;
            this.LblPage.Name = "LblPage";
            // 
            // Lnk_All
            // 
            this.Lnk_All.AccessibleDescription = null;
            this.Lnk_All.AccessibleName = null;
            resources.ApplyResources(this.Lnk_All, "Lnk_All");
            this.Lnk_All.Font = null;
            this.Lnk_All.Name = "Lnk_All";
            this.Lnk_All.TabStop = true;
            this.Lnk_All.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Lnk_All_LinkClicked);
            // 
            // LblQtdSIM
            // 
            this.LblQtdSIM.AccessibleDescription = null;
            this.LblQtdSIM.AccessibleName = null;
            resources.ApplyResources(this.LblQtdSIM, "LblQtdSIM");
            this.LblQtdSIM.Name = "LblQtdSIM";
            // 
            // LblQtdPhone
            // 
            this.LblQtdPhone.AccessibleDescription = null;
            this.LblQtdPhone.AccessibleName = null;
            resources.ApplyResources(this.LblQtdPhone, "LblQtdPhone");
            this.LblQtdPhone.Name = "LblQtdPhone";
            // 
            // PctSim
            // 
            this.PctSim.AccessibleDescription = null;
            this.PctSim.AccessibleName = null;
            resources.ApplyResources(this.PctSim, "PctSim");
            this.PctSim.BackgroundImage = null;
            this.PctSim.Cursor = System.Windows.Forms.Cursors.Default;
            this.PctSim.Font = null;
            this.PctSim.Image = global::PhoneManager.Properties.Resources.SimCard;
            this.PctSim.ImageLocation = null;
            this.PctSim.Name = "PctSim";
            this.PctSim.TabStop = false;
            // 
            // PctPho
            // 
            this.PctPho.AccessibleDescription = null;
            this.PctPho.AccessibleName = null;
            resources.ApplyResources(this.PctPho, "PctPho");
            this.PctPho.BackgroundImage = null;
            this.PctPho.Cursor = System.Windows.Forms.Cursors.Default;
            this.PctPho.Font = null;
            this.PctPho.Image = global::PhoneManager.Properties.Resources.CelPhone;
            this.PctPho.ImageLocation = null;
            this.PctPho.Name = "PctPho";
            this.PctPho.TabStop = false;
            // 
            // BntAddPhone
            // 
            this.BntAddPhone.AccessibleDescription = null;
            this.BntAddPhone.AccessibleName = null;
            resources.ApplyResources(this.BntAddPhone, "BntAddPhone");
            this.BntAddPhone.BackgroundImage = null;
            this.BntAddPhone.Font = null;
            this.BntAddPhone.Name = "BntAddPhone";
            this.BntAddPhone.UseVisualStyleBackColor = true;
            this.BntAddPhone.Click += new System.EventHandler(this.BntAddPhone_Click);
            // 
            // flowLayoutLetters
            // 
            this.flowLayoutLetters.AccessibleDescription = null;
            this.flowLayoutLetters.AccessibleName = null;
            resources.ApplyResources(this.flowLayoutLetters, "flowLayoutLetters");
            this.flowLayoutLetters.BackgroundImage = null;
            this.flowLayoutLetters.Controls.Add(this.Lnk_A);
            this.flowLayoutLetters.Controls.Add(this.Lnk_B);
            this.flowLayoutLetters.Controls.Add(this.Lnk_C);
            this.flowLayoutLetters.Controls.Add(this.Lnk_D);
            this.flowLayoutLetters.Controls.Add(this.Lnk_E);
            this.flowLayoutLetters.Controls.Add(this.Lnk_F);
            this.flowLayoutLetters.Controls.Add(this.Lnk_G);
            this.flowLayoutLetters.Controls.Add(this.Lnk_H);
            this.flowLayoutLetters.Controls.Add(this.Lnk_I);
            this.flowLayoutLetters.Controls.Add(this.Lnk_J);
            this.flowLayoutLetters.Controls.Add(this.Lnk_K);
            this.flowLayoutLetters.Controls.Add(this.Lnk_L);
            this.flowLayoutLetters.Controls.Add(this.Lnk_M);
            this.flowLayoutLetters.Controls.Add(this.Lnk_N);
            this.flowLayoutLetters.Controls.Add(this.Lnk_O);
            this.flowLayoutLetters.Controls.Add(this.Lnk_P);
            this.flowLayoutLetters.Controls.Add(this.Lnk_Q);
            this.flowLayoutLetters.Controls.Add(this.Lnk_R);
            this.flowLayoutLetters.Controls.Add(this.Lnk_S);
            this.flowLayoutLetters.Controls.Add(this.Lnk_T);
            this.flowLayoutLetters.Controls.Add(this.Lnk_U);
            this.flowLayoutLetters.Controls.Add(this.Lnk_V);
            this.flowLayoutLetters.Controls.Add(this.Lnk_W);
            this.flowLayoutLetters.Controls.Add(this.Lnk_X);
            this.flowLayoutLetters.Controls.Add(this.Lnk_Y);
            this.flowLayoutLetters.Controls.Add(this.Lnk_Z);
            this.flowLayoutLetters.Font = null;
            this.flowLayoutLetters.Name = "flowLayoutLetters";
            // 
            // Lnk_A
            // 
            this.Lnk_A.AccessibleDescription = null;
            this.Lnk_A.AccessibleName = null;
            resources.ApplyResources(this.Lnk_A, "Lnk_A");
            this.Lnk_A.Font = null;
            this.Lnk_A.Name = "Lnk_A";
            this.Lnk_A.TabStop = true;
            this.Lnk_A.Click += new System.EventHandler(this.Lnk_Letter_Click);
            // 
            // Lnk_B
            // 
            this.Lnk_B.AccessibleDescription = null;
            this.Lnk_B.AccessibleName = null;
            resources.ApplyResources(this.Lnk_B, "Lnk_B");
            this.Lnk_B.Font = null;
            this.Lnk_B.Name = "Lnk_B";
            this.Lnk_B.TabStop = true;
            this.Lnk_B.Click += new System.EventHandler(this.Lnk_Letter_Click);
            // 
            // Lnk_C
            // 
            this.Lnk_C.AccessibleDescription = null;
            this.Lnk_C.AccessibleName = null;
            resources.ApplyResources(this.Lnk_C, "Lnk_C");
            this.Lnk_C.Font = null;
            this.Lnk_C.Name = "Lnk_C";
            this.Lnk_C.TabStop = true;
            this.Lnk_C.Click += new System.EventHandler(this.Lnk_Letter_Click);
            // 
            // Lnk_D
            // 
            this.Lnk_D.AccessibleDescription = null;
            this.Lnk_D.AccessibleName = null;
            resources.ApplyResources(this.Lnk_D, "Lnk_D");
            this.Lnk_D.Font = null;
            this.Lnk_D.Name = "Lnk_D";
            this.Lnk_D.TabStop = true;
            this.Lnk_D.Click += new System.EventHandler(this.Lnk_Letter_Click);
            // 
            // Lnk_E
            // 
            this.Lnk_E.AccessibleDescription = null;
            this.Lnk_E.AccessibleName = null;
            resources.ApplyResources(this.Lnk_E, "Lnk_E");
            this.Lnk_E.Font = null;
            this.Lnk_E.Name = "Lnk_E";
            this.Lnk_E.TabStop = true;
            this.Lnk_E.Click += new System.EventHandler(this.Lnk_Letter_Click);
            // 
            // Lnk_F
            // 
            this.Lnk_F.AccessibleDescription = null;
            this.Lnk_F.AccessibleName = null;
            resources.ApplyResources(this.Lnk_F, "Lnk_F");
            this.Lnk_F.Font = null;
            this.Lnk_F.Name = "Lnk_F";
            this.Lnk_F.TabStop = true;
            this.Lnk_F.Click += new System.EventHandler(this.Lnk_Letter_Click);
            // 
            // Lnk_G
            // 
            this.Lnk_G.AccessibleDescription = null;
            this.Lnk_G.AccessibleName = null;
            resources.ApplyResources(this.Lnk_G, "Lnk_G");
            this.Lnk_G.Font = null;
            this.Lnk_G.Name = "Lnk_G";
            this.Lnk_G.TabStop = true;
            this.Lnk_G.Click += new System.EventHandler(this.Lnk_Letter_Click);
            // 
            // Lnk_H
            // 
            this.Lnk_H.AccessibleDescription = null;
            this.Lnk_H.AccessibleName = null;
            resources.ApplyResources(this.Lnk_H, "Lnk_H");
            this.Lnk_H.Font = null;
            this.Lnk_H.Name = "Lnk_H";
            this.Lnk_H.TabStop = true;
            this.Lnk_H.Click += new System.EventHandler(this.Lnk_Letter_Click);
            // 
            // Lnk_I
            // 
            this.Lnk_I.AccessibleDescription = null;
            this.Lnk_I.AccessibleName = null;
            resources.ApplyResources(this.Lnk_I, "Lnk_I");
            this.Lnk_I.Font = null;
            this.Lnk_I.Name = "Lnk_I";
            this.Lnk_I.TabStop = true;
            this.Lnk_I.Click += new System.EventHandler(this.Lnk_Letter_Click);
            // 
            // Lnk_J
            // 
            this.Lnk_J.AccessibleDescription = null;
            this.Lnk_J.AccessibleName = null;
            resources.ApplyResources(this.Lnk_J, "Lnk_J");
            this.Lnk_J.Font = null;
            this.Lnk_J.Name = "Lnk_J";
            this.Lnk_J.TabStop = true;
            this.Lnk_J.Click += new System.EventHandler(this.Lnk_Letter_Click);
            // 
            // Lnk_K
            // 
            this.Lnk_K.AccessibleDescription = null;
            this.Lnk_K.AccessibleName = null;
            resources.ApplyResources(this.Lnk_K, "Lnk_K");
            this.Lnk_K.Font = null;
            this.Lnk_K.Name = "Lnk_K";
            this.Lnk_K.TabStop = true;
            this.Lnk_K.Click += new System.EventHandler(this.Lnk_Letter_Click);
            // 
            // Lnk_L
            // 
            this.Lnk_L.AccessibleDescription = null;
            this.Lnk_L.AccessibleName = null;
            resources.ApplyResources(this.Lnk_L, "Lnk_L");
            this.Lnk_L.Font = null;
            this.Lnk_L.Name = "Lnk_L";
            this.Lnk_L.TabStop = true;
            this.Lnk_L.Click += new System.EventHandler(this.Lnk_Letter_Click);
            // 
            // Lnk_M
            // 
            this.Lnk_M.AccessibleDescription = null;
            this.Lnk_M.AccessibleName = null;
            resources.ApplyResources(this.Lnk_M, "Lnk_M");
            this.Lnk_M.Font = null;
            this.Lnk_M.Name = "Lnk_M";
            this.Lnk_M.TabStop = true;
            this.Lnk_M.Click += new System.EventHandler(this.Lnk_Letter_Click);
            // 
            // Lnk_N
            // 
            this.Lnk_N.AccessibleDescription = null;
            this.Lnk_N.AccessibleName = null;
            resources.ApplyResources(this.Lnk_N, "Lnk_N");
            this.Lnk_N.Font = null;
            this.Lnk_N.Name = "Lnk_N";
            this.Lnk_N.TabStop = true;
            this.Lnk_N.Click += new System.EventHandler(this.Lnk_Letter_Click);
            // 
            // Lnk_O
            // 
            this.Lnk_O.AccessibleDescription = null;
            this.Lnk_O.AccessibleName = null;
            resources.ApplyResources(this.Lnk_O, "Lnk_O");
            this.Lnk_O.Font = null;
            this.Lnk_O.Name = "Lnk_O";
            this.Lnk_O.TabStop = true;
            this.Lnk_O.Click += new System.EventHandler(this.Lnk_Letter_Click);
            // 
            // Lnk_P
            // 
            this.Lnk_P.AccessibleDescription = null;
            this.Lnk_P.AccessibleName = null;
            resources.ApplyResources(this.Lnk_P, "Lnk_P");
            this.Lnk_P.Font = null;
            this.Lnk_P.Name = "Lnk_P";
            this.Lnk_P.TabStop = true;
            this.Lnk_P.Click += new System.EventHandler(this.Lnk_Letter_Click);
            // 
            // Lnk_Q
            // 
            this.Lnk_Q.AccessibleDescription = null;
            this.Lnk_Q.AccessibleName = null;
            resources.ApplyResources(this.Lnk_Q, "Lnk_Q");
            this.Lnk_Q.Font = null;
            this.Lnk_Q.Name = "Lnk_Q";
            this.Lnk_Q.TabStop = true;
            this.Lnk_Q.Click += new System.EventHandler(this.Lnk_Letter_Click);
            // 
            // Lnk_R
            // 
            this.Lnk_R.AccessibleDescription = null;
            this.Lnk_R.AccessibleName = null;
            resources.ApplyResources(this.Lnk_R, "Lnk_R");
            this.Lnk_R.Font = null;
            this.Lnk_R.Name = "Lnk_R";
            this.Lnk_R.TabStop = true;
            this.Lnk_R.Click += new System.EventHandler(this.Lnk_Letter_Click);
            // 
            // Lnk_S
            // 
            this.Lnk_S.AccessibleDescription = null;
            this.Lnk_S.AccessibleName = null;
            resources.ApplyResources(this.Lnk_S, "Lnk_S");
            this.Lnk_S.Font = null;
            this.Lnk_S.Name = "Lnk_S";
            this.Lnk_S.TabStop = true;
            this.Lnk_S.Click += new System.EventHandler(this.Lnk_Letter_Click);
            // 
            // Lnk_T
            // 
            this.Lnk_T.AccessibleDescription = null;
            this.Lnk_T.AccessibleName = null;
            resources.ApplyResources(this.Lnk_T, "Lnk_T");
            this.Lnk_T.Font = null;
            this.Lnk_T.Name = "Lnk_T";
            this.Lnk_T.TabStop = true;
            this.Lnk_T.Click += new System.EventHandler(this.Lnk_Letter_Click);
            // 
            // Lnk_U
            // 
            this.Lnk_U.AccessibleDescription = null;
            this.Lnk_U.AccessibleName = null;
            resources.ApplyResources(this.Lnk_U, "Lnk_U");
            this.Lnk_U.Font = null;
            this.Lnk_U.Name = "Lnk_U";
            this.Lnk_U.TabStop = true;
            this.Lnk_U.Click += new System.EventHandler(this.Lnk_Letter_Click);
            // 
            // Lnk_V
            // 
            this.Lnk_V.AccessibleDescription = null;
            this.Lnk_V.AccessibleName = null;
            resources.ApplyResources(this.Lnk_V, "Lnk_V");
            this.Lnk_V.Font = null;
            this.Lnk_V.Name = "Lnk_V";
            this.Lnk_V.TabStop = true;
            this.Lnk_V.Click += new System.EventHandler(this.Lnk_Letter_Click);
            // 
            // Lnk_W
            // 
            this.Lnk_W.AccessibleDescription = null;
            this.Lnk_W.AccessibleName = null;
            resources.ApplyResources(this.Lnk_W, "Lnk_W");
            this.Lnk_W.Font = null;
            this.Lnk_W.Name = "Lnk_W";
            this.Lnk_W.TabStop = true;
            this.Lnk_W.Click += new System.EventHandler(this.Lnk_Letter_Click);
            // 
            // Lnk_X
            // 
            this.Lnk_X.AccessibleDescription = null;
            this.Lnk_X.AccessibleName = null;
            resources.ApplyResources(this.Lnk_X, "Lnk_X");
            this.Lnk_X.Font = null;
            this.Lnk_X.Name = "Lnk_X";
            this.Lnk_X.TabStop = true;
            this.Lnk_X.Click += new System.EventHandler(this.Lnk_Letter_Click);
            // 
            // Lnk_Y
            // 
            this.Lnk_Y.AccessibleDescription = null;
            this.Lnk_Y.AccessibleName = null;
            resources.ApplyResources(this.Lnk_Y, "Lnk_Y");
            this.Lnk_Y.Font = null;
            this.Lnk_Y.Name = "Lnk_Y";
            this.Lnk_Y.TabStop = true;
            this.Lnk_Y.Click += new System.EventHandler(this.Lnk_Letter_Click);
            // 
            // Lnk_Z
            // 
            this.Lnk_Z.AccessibleDescription = null;
            this.Lnk_Z.AccessibleName = null;
            resources.ApplyResources(this.Lnk_Z, "Lnk_Z");
            this.Lnk_Z.Font = null;
            this.Lnk_Z.Name = "Lnk_Z";
            this.Lnk_Z.TabStop = true;
            this.Lnk_Z.Click += new System.EventHandler(this.Lnk_Letter_Click);
            // 
            // PctPesq
            // 
            this.PctPesq.AccessibleDescription = null;
            this.PctPesq.AccessibleName = null;
            resources.ApplyResources(this.PctPesq, "PctPesq");
            this.PctPesq.BackgroundImage = null;
            this.PctPesq.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PctPesq.Font = null;
            this.PctPesq.Image = global::PhoneManager.Properties.Resources.Find;
            this.PctPesq.ImageLocation = null;
            this.PctPesq.Name = "PctPesq";
            this.PctPesq.TabStop = false;
            this.PctPesq.Click += new System.EventHandler(this.PctPesq_Click);
            // 
            // TxtFind
            // 
            this.TxtFind.AccessibleDescription = null;
            this.TxtFind.AccessibleName = null;
            resources.ApplyResources(this.TxtFind, "TxtFind");
            this.TxtFind.BackgroundImage = null;
            this.TxtFind.Font = null;
            this.TxtFind.Name = "TxtFind";
            // 
            // LblFind
            // 
            this.LblFind.AccessibleDescription = null;
            this.LblFind.AccessibleName = null;
            resources.ApplyResources(this.LblFind, "LblFind");
            this.LblFind.Font = null;
            this.LblFind.Name = "LblFind";
            // 
            // BntCancel
            // 
            this.BntCancel.AccessibleDescription = null;
            this.BntCancel.AccessibleName = null;
            resources.ApplyResources(this.BntCancel, "BntCancel");
            this.BntCancel.BackgroundImage = null;
            this.BntCancel.Font = null;
            this.BntCancel.Name = "BntCancel";
            this.BntCancel.UseVisualStyleBackColor = true;
            this.BntCancel.Click += new System.EventHandler(this.BntCancel_Click);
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
            this.BntSave.Click += new System.EventHandler(this.BntSave_Click);
            // 
            // flowLayoutPanel
            // 
            this.flowLayoutPanel.AccessibleDescription = null;
            this.flowLayoutPanel.AccessibleName = null;
            resources.ApplyResources(this.flowLayoutPanel, "flowLayoutPanel");
            this.flowLayoutPanel.BackgroundImage = null;
            this.flowLayoutPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutPanel.Font = null;
            this.flowLayoutPanel.Name = "flowLayoutPanel";
            // 
            // FrmPhoneBook
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Font = null;
            this.Icon = null;
            this.Name = "FrmPhoneBook";
            this.Shown += new System.EventHandler(this.FrmPhoneBook_Shown);
            this.PnlFrm.ResumeLayout(false);
            this.PnlFrm.PerformLayout();
            this.PnlTitle.ResumeLayout(false);
            this.PnlTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDnPag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctSim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctPho)).EndInit();
            this.flowLayoutLetters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PctPesq)).EndInit();
            this.ResumeLayout(false);

    }

    #endregion
  }
}
