namespace PhoneManager
{
    partial class FrmDial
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDial));
            this.BntSettings = new System.Windows.Forms.Button();
            this.BntCancel = new System.Windows.Forms.Button();
            this.PnlNumDial = new System.Windows.Forms.Panel();
            this.LblMsg = new System.Windows.Forms.Label();
            this.LblNumDial = new System.Windows.Forms.Label();
            this.LstAgenda = new System.Windows.Forms.ListBox();
            this.PnlDigits = new System.Windows.Forms.Panel();
            this.BntNoOPE = new System.Windows.Forms.Button();
            this.BntClear = new System.Windows.Forms.Button();
            this.BntCall = new System.Windows.Forms.Button();
            this.BntM3 = new System.Windows.Forms.Button();
            this.BntM2 = new System.Windows.Forms.Button();
            this.BntM1 = new System.Windows.Forms.Button();
            this.BntOPE = new System.Windows.Forms.Button();
            this.BntN1 = new System.Windows.Forms.Button();
            this.BntCE = new System.Windows.Forms.Button();
            this.BntN2 = new System.Windows.Forms.Button();
            this.BntN3 = new System.Windows.Forms.Button();
            this.Bnt_Tra = new System.Windows.Forms.Button();
            this.BntN4 = new System.Windows.Forms.Button();
            this.BntN0 = new System.Windows.Forms.Button();
            this.BntN5 = new System.Windows.Forms.Button();
            this.Bnt_Ast = new System.Windows.Forms.Button();
            this.BntN6 = new System.Windows.Forms.Button();
            this.BntN9 = new System.Windows.Forms.Button();
            this.BntN7 = new System.Windows.Forms.Button();
            this.BntN8 = new System.Windows.Forms.Button();
            this.PnlSetting = new System.Windows.Forms.Panel();
            this.LblM3N = new System.Windows.Forms.Label();
            this.LblM2N = new System.Windows.Forms.Label();
            this.LblM1N = new System.Windows.Forms.Label();
            this.BntOkSettings = new System.Windows.Forms.Button();
            this.TxtOPE = new System.Windows.Forms.TextBox();
            this.TxtNumber3 = new System.Windows.Forms.TextBox();
            this.TxtNome3 = new System.Windows.Forms.TextBox();
            this.TxtNumber2 = new System.Windows.Forms.TextBox();
            this.TxtNome2 = new System.Windows.Forms.TextBox();
            this.TxtNumber1 = new System.Windows.Forms.TextBox();
            this.TxtNome1 = new System.Windows.Forms.TextBox();
            this.LblDDD = new System.Windows.Forms.Label();
            this.LblM3 = new System.Windows.Forms.Label();
            this.LblM2 = new System.Windows.Forms.Label();
            this.LblM1 = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.timerCall = new System.Windows.Forms.Timer(this.components);
            this.PnlFrm.SuspendLayout();
            this.PnlTitle.SuspendLayout();
            this.PnlNumDial.SuspendLayout();
            this.PnlDigits.SuspendLayout();
            this.PnlSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // LblTitle
            // 
            resources.ApplyResources(this.LblTitle, "LblTitle");
            // 
            // PnlFrm
            // 
            this.PnlFrm.Controls.Add(this.BntSettings);
            this.PnlFrm.Controls.Add(this.BntCancel);
            this.PnlFrm.Controls.Add(this.LstAgenda);
            this.PnlFrm.Controls.Add(this.PnlDigits);
            this.PnlFrm.Controls.Add(this.PnlNumDial);
            this.PnlFrm.Controls.Add(this.PnlSetting);
            resources.ApplyResources(this.PnlFrm, "PnlFrm");
            this.PnlFrm.Controls.SetChildIndex(this.PnlSetting, 0);
            this.PnlFrm.Controls.SetChildIndex(this.PnlNumDial, 0);
            this.PnlFrm.Controls.SetChildIndex(this.PnlDigits, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LstAgenda, 0);
            this.PnlFrm.Controls.SetChildIndex(this.BntCancel, 0);
            this.PnlFrm.Controls.SetChildIndex(this.BntSettings, 0);
            this.PnlFrm.Controls.SetChildIndex(this.PnlTitle, 0);
            // 
            // PnlTitle
            // 
            resources.ApplyResources(this.PnlTitle, "PnlTitle");
            // 
            // BntSettings
            // 
            resources.ApplyResources(this.BntSettings, "BntSettings");
            this.BntSettings.Name = "BntSettings";
            this.BntSettings.UseVisualStyleBackColor = true;
            this.BntSettings.Click += new System.EventHandler(this.BntSettings_Click);
            // 
            // BntCancel
            // 
            this.BntCancel.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.BntCancel, "BntCancel");
            this.BntCancel.Name = "BntCancel";
            this.BntCancel.UseVisualStyleBackColor = true;
            this.BntCancel.Click += new System.EventHandler(this.BntCancel_Click);
            // 
            // PnlNumDial
            // 
            this.PnlNumDial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.PnlNumDial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PnlNumDial.Controls.Add(this.LblMsg);
            this.PnlNumDial.Controls.Add(this.LblNumDial);
            resources.ApplyResources(this.PnlNumDial, "PnlNumDial");
            this.PnlNumDial.Name = "PnlNumDial";
            // 
            // LblMsg
            // 
            resources.ApplyResources(this.LblMsg, "LblMsg");
            this.LblMsg.ForeColor = System.Drawing.Color.Red;
            this.LblMsg.Name = "LblMsg";
            // 
            // LblNumDial
            // 
            this.LblNumDial.AllowDrop = true;
            this.LblNumDial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            resources.ApplyResources(this.LblNumDial, "LblNumDial");
            this.LblNumDial.ForeColor = System.Drawing.Color.Black;
            this.LblNumDial.Name = "LblNumDial";
            this.LblNumDial.DragDrop += new System.Windows.Forms.DragEventHandler(this.LblNumDial_DragDrop);
            this.LblNumDial.DragEnter += new System.Windows.Forms.DragEventHandler(this.LblNumDial_DragEnter);
            // 
            // LstAgenda
            // 
            this.LstAgenda.AllowDrop = true;
            this.LstAgenda.CausesValidation = false;
            this.LstAgenda.FormattingEnabled = true;
            resources.ApplyResources(this.LstAgenda, "LstAgenda");
            this.LstAgenda.Name = "LstAgenda";
            this.toolTip.SetToolTip(this.LstAgenda, resources.GetString("LstAgenda.ToolTip"));
            this.LstAgenda.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LstAgenda_MouseDown);
            // 
            // PnlDigits
            // 
            this.PnlDigits.BackColor = System.Drawing.Color.SlateGray;
            this.PnlDigits.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PnlDigits.Controls.Add(this.BntNoOPE);
            this.PnlDigits.Controls.Add(this.BntClear);
            this.PnlDigits.Controls.Add(this.BntCall);
            this.PnlDigits.Controls.Add(this.BntM3);
            this.PnlDigits.Controls.Add(this.BntM2);
            this.PnlDigits.Controls.Add(this.BntM1);
            this.PnlDigits.Controls.Add(this.BntOPE);
            this.PnlDigits.Controls.Add(this.BntN1);
            this.PnlDigits.Controls.Add(this.BntCE);
            this.PnlDigits.Controls.Add(this.BntN2);
            this.PnlDigits.Controls.Add(this.BntN3);
            this.PnlDigits.Controls.Add(this.Bnt_Tra);
            this.PnlDigits.Controls.Add(this.BntN4);
            this.PnlDigits.Controls.Add(this.BntN0);
            this.PnlDigits.Controls.Add(this.BntN5);
            this.PnlDigits.Controls.Add(this.Bnt_Ast);
            this.PnlDigits.Controls.Add(this.BntN6);
            this.PnlDigits.Controls.Add(this.BntN9);
            this.PnlDigits.Controls.Add(this.BntN7);
            this.PnlDigits.Controls.Add(this.BntN8);
            resources.ApplyResources(this.PnlDigits, "PnlDigits");
            this.PnlDigits.Name = "PnlDigits";
            // 
            // BntNoOPE
            // 
            this.BntNoOPE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.BntNoOPE.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.BntNoOPE, "BntNoOPE");
            this.BntNoOPE.ForeColor = System.Drawing.Color.Black;
            this.BntNoOPE.Name = "BntNoOPE";
            this.BntNoOPE.TabStop = false;
            this.toolTip.SetToolTip(this.BntNoOPE, resources.GetString("BntNoOPE.ToolTip"));
            this.BntNoOPE.UseVisualStyleBackColor = false;
            this.BntNoOPE.Click += new System.EventHandler(this.BntNoOPE_Click);
            // 
            // BntClear
            // 
            this.BntClear.BackColor = System.Drawing.Color.Red;
            this.BntClear.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.BntClear, "BntClear");
            this.BntClear.ForeColor = System.Drawing.Color.White;
            this.BntClear.Name = "BntClear";
            this.BntClear.TabStop = false;
            this.toolTip.SetToolTip(this.BntClear, resources.GetString("BntClear.ToolTip"));
            this.BntClear.UseVisualStyleBackColor = false;
            this.BntClear.Click += new System.EventHandler(this.BntClear_Click);
            // 
            // BntCall
            // 
            this.BntCall.AllowDrop = true;
            this.BntCall.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            resources.ApplyResources(this.BntCall, "BntCall");
            this.BntCall.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BntCall.ForeColor = System.Drawing.Color.White;
            this.BntCall.Name = "BntCall";
            this.BntCall.TabStop = false;
            this.BntCall.UseVisualStyleBackColor = false;
            this.BntCall.Click += new System.EventHandler(this.BntCall_Click);
            this.BntCall.DragDrop += new System.Windows.Forms.DragEventHandler(this.BntCall_DragDrop);
            this.BntCall.DragEnter += new System.Windows.Forms.DragEventHandler(this.BntCall_DragEnter);
            // 
            // BntM3
            // 
            this.BntM3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.BntM3.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.BntM3, "BntM3");
            this.BntM3.ForeColor = System.Drawing.Color.Black;
            this.BntM3.Name = "BntM3";
            this.BntM3.TabStop = false;
            this.toolTip.SetToolTip(this.BntM3, resources.GetString("BntM3.ToolTip"));
            this.BntM3.UseVisualStyleBackColor = false;
            this.BntM3.Click += new System.EventHandler(this.BntM3_Click);
            // 
            // BntM2
            // 
            this.BntM2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.BntM2.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.BntM2, "BntM2");
            this.BntM2.ForeColor = System.Drawing.Color.Black;
            this.BntM2.Name = "BntM2";
            this.BntM2.TabStop = false;
            this.toolTip.SetToolTip(this.BntM2, resources.GetString("BntM2.ToolTip"));
            this.BntM2.UseVisualStyleBackColor = false;
            this.BntM2.Click += new System.EventHandler(this.BntM2_Click);
            // 
            // BntM1
            // 
            this.BntM1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.BntM1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.BntM1, "BntM1");
            this.BntM1.ForeColor = System.Drawing.Color.Black;
            this.BntM1.Name = "BntM1";
            this.BntM1.TabStop = false;
            this.toolTip.SetToolTip(this.BntM1, resources.GetString("BntM1.ToolTip"));
            this.BntM1.UseVisualStyleBackColor = false;
            this.BntM1.Click += new System.EventHandler(this.BntM1_Click);
            // 
            // BntOPE
            // 
            this.BntOPE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.BntOPE.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.BntOPE, "BntOPE");
            this.BntOPE.ForeColor = System.Drawing.Color.Black;
            this.BntOPE.Name = "BntOPE";
            this.BntOPE.TabStop = false;
            this.toolTip.SetToolTip(this.BntOPE, resources.GetString("BntOPE.ToolTip"));
            this.BntOPE.UseVisualStyleBackColor = false;
            this.BntOPE.Click += new System.EventHandler(this.BntOPE_Click);
            // 
            // BntN1
            // 
            this.BntN1.BackColor = System.Drawing.SystemColors.Control;
            this.BntN1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.BntN1, "BntN1");
            this.BntN1.ForeColor = System.Drawing.Color.Black;
            this.BntN1.Name = "BntN1";
            this.BntN1.TabStop = false;
            this.BntN1.UseVisualStyleBackColor = true;
            this.BntN1.Click += new System.EventHandler(this.BntNumbers_Click);
            // 
            // BntCE
            // 
            this.BntCE.BackColor = System.Drawing.Color.Red;
            this.BntCE.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.BntCE, "BntCE");
            this.BntCE.ForeColor = System.Drawing.Color.White;
            this.BntCE.Name = "BntCE";
            this.BntCE.TabStop = false;
            this.toolTip.SetToolTip(this.BntCE, resources.GetString("BntCE.ToolTip"));
            this.BntCE.UseVisualStyleBackColor = false;
            this.BntCE.Click += new System.EventHandler(this.BntCE_Click);
            // 
            // BntN2
            // 
            this.BntN2.BackColor = System.Drawing.SystemColors.Control;
            this.BntN2.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.BntN2, "BntN2");
            this.BntN2.ForeColor = System.Drawing.Color.Black;
            this.BntN2.Name = "BntN2";
            this.BntN2.TabStop = false;
            this.BntN2.UseVisualStyleBackColor = true;
            this.BntN2.Click += new System.EventHandler(this.BntNumbers_Click);
            // 
            // BntN3
            // 
            this.BntN3.BackColor = System.Drawing.SystemColors.Control;
            this.BntN3.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.BntN3, "BntN3");
            this.BntN3.ForeColor = System.Drawing.Color.Black;
            this.BntN3.Name = "BntN3";
            this.BntN3.TabStop = false;
            this.BntN3.UseVisualStyleBackColor = true;
            this.BntN3.Click += new System.EventHandler(this.BntNumbers_Click);
            // 
            // Bnt_Tra
            // 
            this.Bnt_Tra.BackColor = System.Drawing.SystemColors.Control;
            this.Bnt_Tra.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.Bnt_Tra, "Bnt_Tra");
            this.Bnt_Tra.ForeColor = System.Drawing.Color.Black;
            this.Bnt_Tra.Name = "Bnt_Tra";
            this.Bnt_Tra.TabStop = false;
            this.Bnt_Tra.UseVisualStyleBackColor = true;
            this.Bnt_Tra.Click += new System.EventHandler(this.BntNumbers_Click);
            // 
            // BntN4
            // 
            this.BntN4.BackColor = System.Drawing.SystemColors.Control;
            this.BntN4.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.BntN4, "BntN4");
            this.BntN4.ForeColor = System.Drawing.Color.Black;
            this.BntN4.Name = "BntN4";
            this.BntN4.TabStop = false;
            this.BntN4.UseVisualStyleBackColor = true;
            this.BntN4.Click += new System.EventHandler(this.BntNumbers_Click);
            // 
            // BntN0
            // 
            this.BntN0.BackColor = System.Drawing.SystemColors.Control;
            this.BntN0.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.BntN0, "BntN0");
            this.BntN0.ForeColor = System.Drawing.Color.Black;
            this.BntN0.Name = "BntN0";
            this.BntN0.TabStop = false;
            this.BntN0.UseVisualStyleBackColor = true;
            this.BntN0.Click += new System.EventHandler(this.BntNumbers_Click);
            // 
            // BntN5
            // 
            this.BntN5.BackColor = System.Drawing.SystemColors.Control;
            this.BntN5.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.BntN5, "BntN5");
            this.BntN5.ForeColor = System.Drawing.Color.Black;
            this.BntN5.Name = "BntN5";
            this.BntN5.TabStop = false;
            this.BntN5.UseVisualStyleBackColor = true;
            this.BntN5.Click += new System.EventHandler(this.BntNumbers_Click);
            // 
            // Bnt_Ast
            // 
            this.Bnt_Ast.BackColor = System.Drawing.SystemColors.Control;
            this.Bnt_Ast.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.Bnt_Ast, "Bnt_Ast");
            this.Bnt_Ast.ForeColor = System.Drawing.Color.Black;
            this.Bnt_Ast.Name = "Bnt_Ast";
            this.Bnt_Ast.TabStop = false;
            this.Bnt_Ast.UseVisualStyleBackColor = true;
            this.Bnt_Ast.Click += new System.EventHandler(this.BntNumbers_Click);
            // 
            // BntN6
            // 
            this.BntN6.BackColor = System.Drawing.SystemColors.Control;
            this.BntN6.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.BntN6, "BntN6");
            this.BntN6.ForeColor = System.Drawing.Color.Black;
            this.BntN6.Name = "BntN6";
            this.BntN6.TabStop = false;
            this.BntN6.UseVisualStyleBackColor = true;
            this.BntN6.Click += new System.EventHandler(this.BntNumbers_Click);
            // 
            // BntN9
            // 
            this.BntN9.BackColor = System.Drawing.SystemColors.Control;
            this.BntN9.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.BntN9, "BntN9");
            this.BntN9.ForeColor = System.Drawing.Color.Black;
            this.BntN9.Name = "BntN9";
            this.BntN9.TabStop = false;
            this.BntN9.UseVisualStyleBackColor = true;
            this.BntN9.Click += new System.EventHandler(this.BntNumbers_Click);
            // 
            // BntN7
            // 
            this.BntN7.BackColor = System.Drawing.SystemColors.Control;
            this.BntN7.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.BntN7, "BntN7");
            this.BntN7.ForeColor = System.Drawing.Color.Black;
            this.BntN7.Name = "BntN7";
            this.BntN7.TabStop = false;
            this.BntN7.UseVisualStyleBackColor = true;
            this.BntN7.Click += new System.EventHandler(this.BntNumbers_Click);
            // 
            // BntN8
            // 
            this.BntN8.BackColor = System.Drawing.SystemColors.Control;
            this.BntN8.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.BntN8, "BntN8");
            this.BntN8.ForeColor = System.Drawing.Color.Black;
            this.BntN8.Name = "BntN8";
            this.BntN8.TabStop = false;
            this.BntN8.UseVisualStyleBackColor = true;
            this.BntN8.Click += new System.EventHandler(this.BntNumbers_Click);
            // 
            // PnlSetting
            // 
            this.PnlSetting.AllowDrop = true;
            this.PnlSetting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PnlSetting.Controls.Add(this.LblM3N);
            this.PnlSetting.Controls.Add(this.LblM2N);
            this.PnlSetting.Controls.Add(this.LblM1N);
            this.PnlSetting.Controls.Add(this.BntOkSettings);
            this.PnlSetting.Controls.Add(this.TxtOPE);
            this.PnlSetting.Controls.Add(this.TxtNumber3);
            this.PnlSetting.Controls.Add(this.TxtNome3);
            this.PnlSetting.Controls.Add(this.TxtNumber2);
            this.PnlSetting.Controls.Add(this.TxtNome2);
            this.PnlSetting.Controls.Add(this.TxtNumber1);
            this.PnlSetting.Controls.Add(this.TxtNome1);
            this.PnlSetting.Controls.Add(this.LblDDD);
            this.PnlSetting.Controls.Add(this.LblM3);
            this.PnlSetting.Controls.Add(this.LblM2);
            this.PnlSetting.Controls.Add(this.LblM1);
            resources.ApplyResources(this.PnlSetting, "PnlSetting");
            this.PnlSetting.Name = "PnlSetting";
            // 
            // LblM3N
            // 
            resources.ApplyResources(this.LblM3N, "LblM3N");
            this.LblM3N.Name = "LblM3N";
            // 
            // LblM2N
            // 
            resources.ApplyResources(this.LblM2N, "LblM2N");
            this.LblM2N.Name = "LblM2N";
            // 
            // LblM1N
            // 
            resources.ApplyResources(this.LblM1N, "LblM1N");
            this.LblM1N.Name = "LblM1N";
            // 
            // BntOkSettings
            // 
            resources.ApplyResources(this.BntOkSettings, "BntOkSettings");
            this.BntOkSettings.Name = "BntOkSettings";
            this.BntOkSettings.UseVisualStyleBackColor = true;
            this.BntOkSettings.Click += new System.EventHandler(this.BntOkSettings_Click);
            // 
            // TxtOPE
            // 
            resources.ApplyResources(this.TxtOPE, "TxtOPE");
            this.TxtOPE.Name = "TxtOPE";
            this.TxtOPE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtDDD_KeyPress);
            // 
            // TxtNumber3
            // 
            this.TxtNumber3.AllowDrop = true;
            resources.ApplyResources(this.TxtNumber3, "TxtNumber3");
            this.TxtNumber3.Name = "TxtNumber3";
            this.TxtNumber3.DragDrop += new System.Windows.Forms.DragEventHandler(this.TxtNumber3_DragDrop);
            this.TxtNumber3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtNumber3_KeyPress);
            this.TxtNumber3.DragEnter += new System.Windows.Forms.DragEventHandler(this.TxtNumber3_DragEnter);
            // 
            // TxtNome3
            // 
            this.TxtNome3.AllowDrop = true;
            resources.ApplyResources(this.TxtNome3, "TxtNome3");
            this.TxtNome3.Name = "TxtNome3";
            this.TxtNome3.DragDrop += new System.Windows.Forms.DragEventHandler(this.TxtNome3_DragDrop);
            this.TxtNome3.DragEnter += new System.Windows.Forms.DragEventHandler(this.TxtNome3_DragEnter);
            // 
            // TxtNumber2
            // 
            this.TxtNumber2.AllowDrop = true;
            resources.ApplyResources(this.TxtNumber2, "TxtNumber2");
            this.TxtNumber2.Name = "TxtNumber2";
            this.TxtNumber2.DragDrop += new System.Windows.Forms.DragEventHandler(this.TxtNumber2_DragDrop);
            this.TxtNumber2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtNumber2_KeyPress);
            this.TxtNumber2.DragEnter += new System.Windows.Forms.DragEventHandler(this.TxtNumber2_DragEnter);
            // 
            // TxtNome2
            // 
            this.TxtNome2.AllowDrop = true;
            resources.ApplyResources(this.TxtNome2, "TxtNome2");
            this.TxtNome2.Name = "TxtNome2";
            this.TxtNome2.DragDrop += new System.Windows.Forms.DragEventHandler(this.TxtNome2_DragDrop);
            this.TxtNome2.DragEnter += new System.Windows.Forms.DragEventHandler(this.TxtNome2_DragEnter);
            // 
            // TxtNumber1
            // 
            this.TxtNumber1.AllowDrop = true;
            resources.ApplyResources(this.TxtNumber1, "TxtNumber1");
            this.TxtNumber1.Name = "TxtNumber1";
            this.TxtNumber1.DragDrop += new System.Windows.Forms.DragEventHandler(this.TxtNumber1_DragDrop);
            this.TxtNumber1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtNumber1_KeyPress);
            this.TxtNumber1.DragEnter += new System.Windows.Forms.DragEventHandler(this.TxtNumber1_DragEnter);
            // 
            // TxtNome1
            // 
            this.TxtNome1.AllowDrop = true;
            resources.ApplyResources(this.TxtNome1, "TxtNome1");
            this.TxtNome1.Name = "TxtNome1";
            this.TxtNome1.DragDrop += new System.Windows.Forms.DragEventHandler(this.TxtNome1_DragDrop);
            this.TxtNome1.DragEnter += new System.Windows.Forms.DragEventHandler(this.TxtNome1_DragEnter);
            // 
            // LblDDD
            // 
            resources.ApplyResources(this.LblDDD, "LblDDD");
            this.LblDDD.Name = "LblDDD";
            // 
            // LblM3
            // 
            resources.ApplyResources(this.LblM3, "LblM3");
            this.LblM3.Name = "LblM3";
            // 
            // LblM2
            // 
            resources.ApplyResources(this.LblM2, "LblM2");
            this.LblM2.Name = "LblM2";
            // 
            // LblM1
            // 
            resources.ApplyResources(this.LblM1, "LblM1");
            this.LblM1.Name = "LblM1";
            // 
            // timerCall
            // 
            this.timerCall.Interval = 500;
            this.timerCall.Tick += new System.EventHandler(this.timerCall_Tick);
            // 
            // FrmDial
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.KeyPreview = true;
            this.Name = "FrmDial";
            this.Load += new System.EventHandler(this.FrmDial_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmDial_KeyPress);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmDial_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmDial_KeyDown);
            this.PnlFrm.ResumeLayout(false);
            this.PnlTitle.ResumeLayout(false);
            this.PnlTitle.PerformLayout();
            this.PnlNumDial.ResumeLayout(false);
            this.PnlNumDial.PerformLayout();
            this.PnlDigits.ResumeLayout(false);
            this.PnlSetting.ResumeLayout(false);
            this.PnlSetting.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button BntSettings;
        private System.Windows.Forms.Button BntCancel;
        private System.Windows.Forms.Panel PnlNumDial;
        private System.Windows.Forms.Label LblNumDial;
        private System.Windows.Forms.Panel PnlDigits;
        private System.Windows.Forms.Button BntClear;
        private System.Windows.Forms.Button BntCall;
        private System.Windows.Forms.Button BntM3;
        private System.Windows.Forms.Button BntM2;
        private System.Windows.Forms.Button BntM1;
        private System.Windows.Forms.Button BntOPE;
        private System.Windows.Forms.Button BntN1;
        private System.Windows.Forms.Button BntCE;
        private System.Windows.Forms.Button BntN2;
        private System.Windows.Forms.Button BntN3;
        private System.Windows.Forms.Button Bnt_Tra;
        private System.Windows.Forms.Button BntN4;
        private System.Windows.Forms.Button BntN0;
        private System.Windows.Forms.Button BntN5;
        private System.Windows.Forms.Button Bnt_Ast;
        private System.Windows.Forms.Button BntN6;
        private System.Windows.Forms.Button BntN9;
        private System.Windows.Forms.Button BntN7;
        private System.Windows.Forms.Button BntN8;
        private System.Windows.Forms.ListBox LstAgenda;
        private System.Windows.Forms.Panel PnlSetting;
        private System.Windows.Forms.Button BntOkSettings;
        private System.Windows.Forms.TextBox TxtOPE;
        private System.Windows.Forms.TextBox TxtNumber3;
        private System.Windows.Forms.TextBox TxtNome3;
        private System.Windows.Forms.TextBox TxtNumber2;
        private System.Windows.Forms.TextBox TxtNome2;
        private System.Windows.Forms.TextBox TxtNumber1;
        private System.Windows.Forms.TextBox TxtNome1;
        private System.Windows.Forms.Label LblDDD;
        private System.Windows.Forms.Label LblM3;
        private System.Windows.Forms.Label LblM2;
        private System.Windows.Forms.Label LblM1;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Timer timerCall;
        private System.Windows.Forms.Label LblMsg;
        private System.Windows.Forms.Button BntNoOPE;
        private System.Windows.Forms.Label LblM1N;
        private System.Windows.Forms.Label LblM3N;
        private System.Windows.Forms.Label LblM2N;
    }
}
