namespace PhoneManager
{
    partial class FrmAlarms
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codigo generado por el Diseñador de Windows Forms

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAlarms));
            this.UpDownHr1 = new System.Windows.Forms.NumericUpDown();
            this.UpDownMn1 = new System.Windows.Forms.NumericUpDown();
            this.CboRep1 = new System.Windows.Forms.ComboBox();
            this.CboRep2 = new System.Windows.Forms.ComboBox();
            this.UpDownMn2 = new System.Windows.Forms.NumericUpDown();
            this.UpDownHr2 = new System.Windows.Forms.NumericUpDown();
            this.CboRep3 = new System.Windows.Forms.ComboBox();
            this.UpDownMn3 = new System.Windows.Forms.NumericUpDown();
            this.UpDownHr3 = new System.Windows.Forms.NumericUpDown();
            this.CboRep4 = new System.Windows.Forms.ComboBox();
            this.UpDownMn4 = new System.Windows.Forms.NumericUpDown();
            this.UpDownHr4 = new System.Windows.Forms.NumericUpDown();
            this.CboRep5 = new System.Windows.Forms.ComboBox();
            this.UpDownMn5 = new System.Windows.Forms.NumericUpDown();
            this.UpDownHr5 = new System.Windows.Forms.NumericUpDown();
            this.BantCancel = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.LblSun1 = new System.Windows.Forms.Label();
            this.LblMon1 = new System.Windows.Forms.Label();
            this.LblTus1 = new System.Windows.Forms.Label();
            this.LblWen1 = new System.Windows.Forms.Label();
            this.LblThu1 = new System.Windows.Forms.Label();
            this.LblFri1 = new System.Windows.Forms.Label();
            this.LblSat1 = new System.Windows.Forms.Label();
            this.LblSat2 = new System.Windows.Forms.Label();
            this.LblFri2 = new System.Windows.Forms.Label();
            this.LblThu2 = new System.Windows.Forms.Label();
            this.LblWen2 = new System.Windows.Forms.Label();
            this.LblTus2 = new System.Windows.Forms.Label();
            this.LblMon2 = new System.Windows.Forms.Label();
            this.LblSun2 = new System.Windows.Forms.Label();
            this.LblSat3 = new System.Windows.Forms.Label();
            this.LblFri3 = new System.Windows.Forms.Label();
            this.LblThu3 = new System.Windows.Forms.Label();
            this.LblWen3 = new System.Windows.Forms.Label();
            this.LblTus3 = new System.Windows.Forms.Label();
            this.LblMon3 = new System.Windows.Forms.Label();
            this.LblSun3 = new System.Windows.Forms.Label();
            this.LblSat4 = new System.Windows.Forms.Label();
            this.LblFri4 = new System.Windows.Forms.Label();
            this.LblThu4 = new System.Windows.Forms.Label();
            this.LblWen4 = new System.Windows.Forms.Label();
            this.LblTus4 = new System.Windows.Forms.Label();
            this.LblMon4 = new System.Windows.Forms.Label();
            this.LblSun4 = new System.Windows.Forms.Label();
            this.LblSat5 = new System.Windows.Forms.Label();
            this.LblFri5 = new System.Windows.Forms.Label();
            this.LblThu5 = new System.Windows.Forms.Label();
            this.LblWen5 = new System.Windows.Forms.Label();
            this.LblTus5 = new System.Windows.Forms.Label();
            this.LblMon5 = new System.Windows.Forms.Label();
            this.LblSun5 = new System.Windows.Forms.Label();
            this.BntSave = new System.Windows.Forms.Button();
            this.PctAlm5 = new System.Windows.Forms.PictureBox();
            this.PctAlm4 = new System.Windows.Forms.PictureBox();
            this.PctAlm3 = new System.Windows.Forms.PictureBox();
            this.PctAlm2 = new System.Windows.Forms.PictureBox();
            this.PctAlm1 = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.PnlFrm.SuspendLayout();
            this.PnlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownHr1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownMn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownMn2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownHr2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownMn3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownHr3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownMn4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownHr4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownMn5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownHr5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctAlm5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctAlm4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctAlm3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctAlm2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctAlm1)).BeginInit();
            this.SuspendLayout();
            // 
            // LblTitle
            // 
            resources.ApplyResources(this.LblTitle, "LblTitle");
            // 
            // PnlFrm
            // 
            resources.ApplyResources(this.PnlFrm, "PnlFrm");
            this.PnlFrm.BackgroundImage = null;
            this.PnlFrm.Controls.Add(this.label1);
            this.PnlFrm.Controls.Add(this.BntSave);
            this.PnlFrm.Controls.Add(this.label17);
            this.PnlFrm.Controls.Add(this.LblSat5);
            this.PnlFrm.Controls.Add(this.label2);
            this.PnlFrm.Controls.Add(this.label3);
            this.PnlFrm.Controls.Add(this.LblFri5);
            this.PnlFrm.Controls.Add(this.label4);
            this.PnlFrm.Controls.Add(this.LblThu5);
            this.PnlFrm.Controls.Add(this.label5);
            this.PnlFrm.Controls.Add(this.LblWen5);
            this.PnlFrm.Controls.Add(this.CboRep1);
            this.PnlFrm.Controls.Add(this.LblTus5);
            this.PnlFrm.Controls.Add(this.UpDownHr1);
            this.PnlFrm.Controls.Add(this.LblMon5);
            this.PnlFrm.Controls.Add(this.UpDownMn1);
            this.PnlFrm.Controls.Add(this.LblSun5);
            this.PnlFrm.Controls.Add(this.PctAlm1);
            this.PnlFrm.Controls.Add(this.LblSat4);
            this.PnlFrm.Controls.Add(this.CboRep2);
            this.PnlFrm.Controls.Add(this.LblFri4);
            this.PnlFrm.Controls.Add(this.UpDownHr2);
            this.PnlFrm.Controls.Add(this.LblThu4);
            this.PnlFrm.Controls.Add(this.UpDownMn2);
            this.PnlFrm.Controls.Add(this.LblWen4);
            this.PnlFrm.Controls.Add(this.PctAlm2);
            this.PnlFrm.Controls.Add(this.LblTus4);
            this.PnlFrm.Controls.Add(this.CboRep3);
            this.PnlFrm.Controls.Add(this.LblMon4);
            this.PnlFrm.Controls.Add(this.UpDownHr3);
            this.PnlFrm.Controls.Add(this.LblSun4);
            this.PnlFrm.Controls.Add(this.UpDownMn3);
            this.PnlFrm.Controls.Add(this.LblSat3);
            this.PnlFrm.Controls.Add(this.PctAlm3);
            this.PnlFrm.Controls.Add(this.LblFri3);
            this.PnlFrm.Controls.Add(this.CboRep4);
            this.PnlFrm.Controls.Add(this.LblThu3);
            this.PnlFrm.Controls.Add(this.UpDownHr4);
            this.PnlFrm.Controls.Add(this.LblWen3);
            this.PnlFrm.Controls.Add(this.UpDownMn4);
            this.PnlFrm.Controls.Add(this.LblTus3);
            this.PnlFrm.Controls.Add(this.PctAlm4);
            this.PnlFrm.Controls.Add(this.LblMon3);
            this.PnlFrm.Controls.Add(this.CboRep5);
            this.PnlFrm.Controls.Add(this.LblSun3);
            this.PnlFrm.Controls.Add(this.UpDownHr5);
            this.PnlFrm.Controls.Add(this.LblSat2);
            this.PnlFrm.Controls.Add(this.UpDownMn5);
            this.PnlFrm.Controls.Add(this.LblFri2);
            this.PnlFrm.Controls.Add(this.PctAlm5);
            this.PnlFrm.Controls.Add(this.LblThu2);
            this.PnlFrm.Controls.Add(this.label16);
            this.PnlFrm.Controls.Add(this.LblWen2);
            this.PnlFrm.Controls.Add(this.BantCancel);
            this.PnlFrm.Controls.Add(this.LblTus2);
            this.PnlFrm.Controls.Add(this.label19);
            this.PnlFrm.Controls.Add(this.LblMon2);
            this.PnlFrm.Controls.Add(this.label18);
            this.PnlFrm.Controls.Add(this.LblSun2);
            this.PnlFrm.Controls.Add(this.LblSat1);
            this.PnlFrm.Controls.Add(this.LblSun1);
            this.PnlFrm.Controls.Add(this.LblFri1);
            this.PnlFrm.Controls.Add(this.LblMon1);
            this.PnlFrm.Controls.Add(this.LblThu1);
            this.PnlFrm.Controls.Add(this.LblTus1);
            this.PnlFrm.Controls.Add(this.LblWen1);
            this.PnlFrm.Font = null;
            this.PnlFrm.Controls.SetChildIndex(this.LblWen1, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblTus1, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblThu1, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblMon1, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblFri1, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblSun1, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblSat1, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblSun2, 0);
            this.PnlFrm.Controls.SetChildIndex(this.label18, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblMon2, 0);
            this.PnlFrm.Controls.SetChildIndex(this.label19, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblTus2, 0);
            this.PnlFrm.Controls.SetChildIndex(this.BantCancel, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblWen2, 0);
            this.PnlFrm.Controls.SetChildIndex(this.label16, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblThu2, 0);
            this.PnlFrm.Controls.SetChildIndex(this.PctAlm5, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblFri2, 0);
            this.PnlFrm.Controls.SetChildIndex(this.UpDownMn5, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblSat2, 0);
            this.PnlFrm.Controls.SetChildIndex(this.UpDownHr5, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblSun3, 0);
            this.PnlFrm.Controls.SetChildIndex(this.CboRep5, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblMon3, 0);
            this.PnlFrm.Controls.SetChildIndex(this.PctAlm4, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblTus3, 0);
            this.PnlFrm.Controls.SetChildIndex(this.UpDownMn4, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblWen3, 0);
            this.PnlFrm.Controls.SetChildIndex(this.UpDownHr4, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblThu3, 0);
            this.PnlFrm.Controls.SetChildIndex(this.CboRep4, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblFri3, 0);
            this.PnlFrm.Controls.SetChildIndex(this.PctAlm3, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblSat3, 0);
            this.PnlFrm.Controls.SetChildIndex(this.UpDownMn3, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblSun4, 0);
            this.PnlFrm.Controls.SetChildIndex(this.UpDownHr3, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblMon4, 0);
            this.PnlFrm.Controls.SetChildIndex(this.CboRep3, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblTus4, 0);
            this.PnlFrm.Controls.SetChildIndex(this.PctAlm2, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblWen4, 0);
            this.PnlFrm.Controls.SetChildIndex(this.UpDownMn2, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblThu4, 0);
            this.PnlFrm.Controls.SetChildIndex(this.UpDownHr2, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblFri4, 0);
            this.PnlFrm.Controls.SetChildIndex(this.CboRep2, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblSat4, 0);
            this.PnlFrm.Controls.SetChildIndex(this.PctAlm1, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblSun5, 0);
            this.PnlFrm.Controls.SetChildIndex(this.UpDownMn1, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblMon5, 0);
            this.PnlFrm.Controls.SetChildIndex(this.UpDownHr1, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblTus5, 0);
            this.PnlFrm.Controls.SetChildIndex(this.CboRep1, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblWen5, 0);
            this.PnlFrm.Controls.SetChildIndex(this.label5, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblThu5, 0);
            this.PnlFrm.Controls.SetChildIndex(this.label4, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblFri5, 0);
            this.PnlFrm.Controls.SetChildIndex(this.label3, 0);
            this.PnlFrm.Controls.SetChildIndex(this.label2, 0);
            this.PnlFrm.Controls.SetChildIndex(this.LblSat5, 0);
            this.PnlFrm.Controls.SetChildIndex(this.label17, 0);
            this.PnlFrm.Controls.SetChildIndex(this.BntSave, 0);
            this.PnlFrm.Controls.SetChildIndex(this.label1, 0);
            this.PnlFrm.Controls.SetChildIndex(this.PnlTitle, 0);
            // 
            // PnlTitle
            // 
            resources.ApplyResources(this.PnlTitle, "PnlTitle");
            this.PnlTitle.BackgroundImage = null;
            // 
            // UpDownHr1
            // 
            resources.ApplyResources(this.UpDownHr1, "UpDownHr1");
            this.UpDownHr1.Font = null;
            this.UpDownHr1.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.UpDownHr1.Name = "UpDownHr1";
            // 
            // UpDownMn1
            // 
            resources.ApplyResources(this.UpDownMn1, "UpDownMn1");
            this.UpDownMn1.Font = null;
            this.UpDownMn1.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.UpDownMn1.Name = "UpDownMn1";
            // 
            // CboRep1
            // 
            resources.ApplyResources(this.CboRep1, "CboRep1");
            this.CboRep1.BackgroundImage = null;
            this.CboRep1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboRep1.Font = null;
            this.CboRep1.FormattingEnabled = true;
            this.CboRep1.Items.AddRange(new object[] {
            resources.GetString("CboRep1.Items"),
            resources.GetString("CboRep1.Items1"),
            resources.GetString("CboRep1.Items2")});
            this.CboRep1.Name = "CboRep1";
            this.CboRep1.Tag = "1";
            this.CboRep1.SelectedIndexChanged += new System.EventHandler(this.CboRep_SelectedIndexChanged);
            // 
            // CboRep2
            // 
            resources.ApplyResources(this.CboRep2, "CboRep2");
            this.CboRep2.BackgroundImage = null;
            this.CboRep2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboRep2.Font = null;
            this.CboRep2.FormattingEnabled = true;
            this.CboRep2.Items.AddRange(new object[] {
            resources.GetString("CboRep2.Items"),
            resources.GetString("CboRep2.Items1"),
            resources.GetString("CboRep2.Items2")});
            this.CboRep2.Name = "CboRep2";
            this.CboRep2.Tag = "2";
            this.CboRep2.SelectedIndexChanged += new System.EventHandler(this.CboRep_SelectedIndexChanged);
            // 
            // UpDownMn2
            // 
            resources.ApplyResources(this.UpDownMn2, "UpDownMn2");
            this.UpDownMn2.Font = null;
            this.UpDownMn2.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.UpDownMn2.Name = "UpDownMn2";
            // 
            // UpDownHr2
            // 
            resources.ApplyResources(this.UpDownHr2, "UpDownHr2");
            this.UpDownHr2.Font = null;
            this.UpDownHr2.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.UpDownHr2.Name = "UpDownHr2";
            // 
            // CboRep3
            // 
            resources.ApplyResources(this.CboRep3, "CboRep3");
            this.CboRep3.BackgroundImage = null;
            this.CboRep3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboRep3.Font = null;
            this.CboRep3.FormattingEnabled = true;
            this.CboRep3.Items.AddRange(new object[] {
            resources.GetString("CboRep3.Items"),
            resources.GetString("CboRep3.Items1"),
            resources.GetString("CboRep3.Items2")});
            this.CboRep3.Name = "CboRep3";
            this.CboRep3.Tag = "3";
            this.CboRep3.SelectedIndexChanged += new System.EventHandler(this.CboRep_SelectedIndexChanged);
            // 
            // UpDownMn3
            // 
            resources.ApplyResources(this.UpDownMn3, "UpDownMn3");
            this.UpDownMn3.Font = null;
            this.UpDownMn3.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.UpDownMn3.Name = "UpDownMn3";
            // 
            // UpDownHr3
            // 
            resources.ApplyResources(this.UpDownHr3, "UpDownHr3");
            this.UpDownHr3.Font = null;
            this.UpDownHr3.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.UpDownHr3.Name = "UpDownHr3";
            // 
            // CboRep4
            // 
            resources.ApplyResources(this.CboRep4, "CboRep4");
            this.CboRep4.BackgroundImage = null;
            this.CboRep4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboRep4.Font = null;
            this.CboRep4.FormattingEnabled = true;
            this.CboRep4.Items.AddRange(new object[] {
            resources.GetString("CboRep4.Items"),
            resources.GetString("CboRep4.Items1"),
            resources.GetString("CboRep4.Items2")});
            this.CboRep4.Name = "CboRep4";
            this.CboRep4.Tag = "4";
            this.CboRep4.SelectedIndexChanged += new System.EventHandler(this.CboRep_SelectedIndexChanged);
            // 
            // UpDownMn4
            // 
            resources.ApplyResources(this.UpDownMn4, "UpDownMn4");
            this.UpDownMn4.Font = null;
            this.UpDownMn4.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.UpDownMn4.Name = "UpDownMn4";
            // 
            // UpDownHr4
            // 
            resources.ApplyResources(this.UpDownHr4, "UpDownHr4");
            this.UpDownHr4.Font = null;
            this.UpDownHr4.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.UpDownHr4.Name = "UpDownHr4";
            // 
            // CboRep5
            // 
            resources.ApplyResources(this.CboRep5, "CboRep5");
            this.CboRep5.BackgroundImage = null;
            this.CboRep5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboRep5.Font = null;
            this.CboRep5.FormattingEnabled = true;
            this.CboRep5.Items.AddRange(new object[] {
            resources.GetString("CboRep5.Items"),
            resources.GetString("CboRep5.Items1"),
            resources.GetString("CboRep5.Items2")});
            this.CboRep5.Name = "CboRep5";
            this.CboRep5.Tag = "5";
            this.CboRep5.SelectedIndexChanged += new System.EventHandler(this.CboRep_SelectedIndexChanged);
            // 
            // UpDownMn5
            // 
            resources.ApplyResources(this.UpDownMn5, "UpDownMn5");
            this.UpDownMn5.Font = null;
            this.UpDownMn5.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.UpDownMn5.Name = "UpDownMn5";
            // 
            // UpDownHr5
            // 
            resources.ApplyResources(this.UpDownHr5, "UpDownHr5");
            this.UpDownHr5.Font = null;
            this.UpDownHr5.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.UpDownHr5.Name = "UpDownHr5";
            // 
            // BantCancel
            // 
            resources.ApplyResources(this.BantCancel, "BantCancel");
            this.BantCancel.BackgroundImage = null;
            this.BantCancel.Font = null;
            this.BantCancel.Name = "BantCancel";
            this.BantCancel.UseVisualStyleBackColor = true;
            this.BantCancel.Click += new System.EventHandler(this.BantCancel_Click);
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // LblSun1
            // 
            resources.ApplyResources(this.LblSun1, "LblSun1");
            this.LblSun1.BackColor = System.Drawing.Color.LightGray;
            this.LblSun1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblSun1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblSun1.Font = null;
            this.LblSun1.Name = "LblSun1";
            this.LblSun1.Tag = "1";
            this.LblSun1.Click += new System.EventHandler(this.LblweekDay_Click);
            // 
            // LblMon1
            // 
            resources.ApplyResources(this.LblMon1, "LblMon1");
            this.LblMon1.BackColor = System.Drawing.Color.LightGray;
            this.LblMon1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblMon1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblMon1.Font = null;
            this.LblMon1.Name = "LblMon1";
            this.LblMon1.Tag = "2";
            this.LblMon1.Click += new System.EventHandler(this.LblweekDay_Click);
            // 
            // LblTus1
            // 
            resources.ApplyResources(this.LblTus1, "LblTus1");
            this.LblTus1.BackColor = System.Drawing.Color.LightGray;
            this.LblTus1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblTus1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblTus1.Font = null;
            this.LblTus1.Name = "LblTus1";
            this.LblTus1.Tag = "3";
            this.LblTus1.Click += new System.EventHandler(this.LblweekDay_Click);
            // 
            // LblWen1
            // 
            resources.ApplyResources(this.LblWen1, "LblWen1");
            this.LblWen1.BackColor = System.Drawing.Color.LightGray;
            this.LblWen1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblWen1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblWen1.Font = null;
            this.LblWen1.Name = "LblWen1";
            this.LblWen1.Tag = "4";
            this.LblWen1.Click += new System.EventHandler(this.LblweekDay_Click);
            // 
            // LblThu1
            // 
            resources.ApplyResources(this.LblThu1, "LblThu1");
            this.LblThu1.BackColor = System.Drawing.Color.LightGray;
            this.LblThu1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblThu1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblThu1.Font = null;
            this.LblThu1.Name = "LblThu1";
            this.LblThu1.Tag = "5";
            this.LblThu1.Click += new System.EventHandler(this.LblweekDay_Click);
            // 
            // LblFri1
            // 
            resources.ApplyResources(this.LblFri1, "LblFri1");
            this.LblFri1.BackColor = System.Drawing.Color.LightGray;
            this.LblFri1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblFri1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblFri1.Font = null;
            this.LblFri1.Name = "LblFri1";
            this.LblFri1.Tag = "6";
            this.LblFri1.Click += new System.EventHandler(this.LblweekDay_Click);
            // 
            // LblSat1
            // 
            resources.ApplyResources(this.LblSat1, "LblSat1");
            this.LblSat1.BackColor = System.Drawing.Color.LightGray;
            this.LblSat1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblSat1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblSat1.Font = null;
            this.LblSat1.Name = "LblSat1";
            this.LblSat1.Tag = "7";
            this.LblSat1.Click += new System.EventHandler(this.LblweekDay_Click);
            // 
            // LblSat2
            // 
            resources.ApplyResources(this.LblSat2, "LblSat2");
            this.LblSat2.BackColor = System.Drawing.Color.LightGray;
            this.LblSat2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblSat2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblSat2.Font = null;
            this.LblSat2.Name = "LblSat2";
            this.LblSat2.Tag = "7";
            this.LblSat2.Click += new System.EventHandler(this.LblweekDay_Click);
            // 
            // LblFri2
            // 
            resources.ApplyResources(this.LblFri2, "LblFri2");
            this.LblFri2.BackColor = System.Drawing.Color.LightGray;
            this.LblFri2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblFri2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblFri2.Font = null;
            this.LblFri2.Name = "LblFri2";
            this.LblFri2.Tag = "6";
            this.LblFri2.Click += new System.EventHandler(this.LblweekDay_Click);
            // 
            // LblThu2
            // 
            resources.ApplyResources(this.LblThu2, "LblThu2");
            this.LblThu2.BackColor = System.Drawing.Color.LightGray;
            this.LblThu2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblThu2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblThu2.Font = null;
            this.LblThu2.Name = "LblThu2";
            this.LblThu2.Tag = "5";
            this.LblThu2.Click += new System.EventHandler(this.LblweekDay_Click);
            // 
            // LblWen2
            // 
            resources.ApplyResources(this.LblWen2, "LblWen2");
            this.LblWen2.BackColor = System.Drawing.Color.LightGray;
            this.LblWen2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblWen2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblWen2.Font = null;
            this.LblWen2.Name = "LblWen2";
            this.LblWen2.Tag = "4";
            this.LblWen2.Click += new System.EventHandler(this.LblweekDay_Click);
            // 
            // LblTus2
            // 
            resources.ApplyResources(this.LblTus2, "LblTus2");
            this.LblTus2.BackColor = System.Drawing.Color.LightGray;
            this.LblTus2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblTus2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblTus2.Font = null;
            this.LblTus2.Name = "LblTus2";
            this.LblTus2.Tag = "3";
            this.LblTus2.Click += new System.EventHandler(this.LblweekDay_Click);
            // 
            // LblMon2
            // 
            resources.ApplyResources(this.LblMon2, "LblMon2");
            this.LblMon2.BackColor = System.Drawing.Color.LightGray;
            this.LblMon2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblMon2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblMon2.Font = null;
            this.LblMon2.Name = "LblMon2";
            this.LblMon2.Tag = "2";
            this.LblMon2.Click += new System.EventHandler(this.LblweekDay_Click);
            // 
            // LblSun2
            // 
            resources.ApplyResources(this.LblSun2, "LblSun2");
            this.LblSun2.BackColor = System.Drawing.Color.LightGray;
            this.LblSun2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblSun2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblSun2.Font = null;
            this.LblSun2.Name = "LblSun2";
            this.LblSun2.Tag = "1";
            this.LblSun2.Click += new System.EventHandler(this.LblweekDay_Click);
            // 
            // LblSat3
            // 
            resources.ApplyResources(this.LblSat3, "LblSat3");
            this.LblSat3.BackColor = System.Drawing.Color.LightGray;
            this.LblSat3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblSat3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblSat3.Font = null;
            this.LblSat3.Name = "LblSat3";
            this.LblSat3.Tag = "7";
            this.LblSat3.Click += new System.EventHandler(this.LblweekDay_Click);
            // 
            // LblFri3
            // 
            resources.ApplyResources(this.LblFri3, "LblFri3");
            this.LblFri3.BackColor = System.Drawing.Color.LightGray;
            this.LblFri3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblFri3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblFri3.Font = null;
            this.LblFri3.Name = "LblFri3";
            this.LblFri3.Tag = "6";
            this.LblFri3.Click += new System.EventHandler(this.LblweekDay_Click);
            // 
            // LblThu3
            // 
            resources.ApplyResources(this.LblThu3, "LblThu3");
            this.LblThu3.BackColor = System.Drawing.Color.LightGray;
            this.LblThu3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblThu3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblThu3.Font = null;
            this.LblThu3.Name = "LblThu3";
            this.LblThu3.Tag = "5";
            this.LblThu3.Click += new System.EventHandler(this.LblweekDay_Click);
            // 
            // LblWen3
            // 
            resources.ApplyResources(this.LblWen3, "LblWen3");
            this.LblWen3.BackColor = System.Drawing.Color.LightGray;
            this.LblWen3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblWen3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblWen3.Font = null;
            this.LblWen3.Name = "LblWen3";
            this.LblWen3.Tag = "4";
            this.LblWen3.Click += new System.EventHandler(this.LblweekDay_Click);
            // 
            // LblTus3
            // 
            resources.ApplyResources(this.LblTus3, "LblTus3");
            this.LblTus3.BackColor = System.Drawing.Color.LightGray;
            this.LblTus3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblTus3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblTus3.Font = null;
            this.LblTus3.Name = "LblTus3";
            this.LblTus3.Tag = "3";
            this.LblTus3.Click += new System.EventHandler(this.LblweekDay_Click);
            // 
            // LblMon3
            // 
            resources.ApplyResources(this.LblMon3, "LblMon3");
            this.LblMon3.BackColor = System.Drawing.Color.LightGray;
            this.LblMon3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblMon3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblMon3.Font = null;
            this.LblMon3.Name = "LblMon3";
            this.LblMon3.Tag = "2";
            this.LblMon3.Click += new System.EventHandler(this.LblweekDay_Click);
            // 
            // LblSun3
            // 
            resources.ApplyResources(this.LblSun3, "LblSun3");
            this.LblSun3.BackColor = System.Drawing.Color.LightGray;
            this.LblSun3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblSun3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblSun3.Font = null;
            this.LblSun3.Name = "LblSun3";
            this.LblSun3.Tag = "1";
            this.LblSun3.Click += new System.EventHandler(this.LblweekDay_Click);
            // 
            // LblSat4
            // 
            resources.ApplyResources(this.LblSat4, "LblSat4");
            this.LblSat4.BackColor = System.Drawing.Color.LightGray;
            this.LblSat4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblSat4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblSat4.Font = null;
            this.LblSat4.Name = "LblSat4";
            this.LblSat4.Tag = "7";
            this.LblSat4.Click += new System.EventHandler(this.LblweekDay_Click);
            // 
            // LblFri4
            // 
            resources.ApplyResources(this.LblFri4, "LblFri4");
            this.LblFri4.BackColor = System.Drawing.Color.LightGray;
            this.LblFri4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblFri4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblFri4.Font = null;
            this.LblFri4.Name = "LblFri4";
            this.LblFri4.Tag = "6";
            this.LblFri4.Click += new System.EventHandler(this.LblweekDay_Click);
            // 
            // LblThu4
            // 
            resources.ApplyResources(this.LblThu4, "LblThu4");
            this.LblThu4.BackColor = System.Drawing.Color.LightGray;
            this.LblThu4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblThu4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblThu4.Font = null;
            this.LblThu4.Name = "LblThu4";
            this.LblThu4.Tag = "5";
            this.LblThu4.Click += new System.EventHandler(this.LblweekDay_Click);
            // 
            // LblWen4
            // 
            resources.ApplyResources(this.LblWen4, "LblWen4");
            this.LblWen4.BackColor = System.Drawing.Color.LightGray;
            this.LblWen4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblWen4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblWen4.Font = null;
            this.LblWen4.Name = "LblWen4";
            this.LblWen4.Tag = "4";
            this.LblWen4.Click += new System.EventHandler(this.LblweekDay_Click);
            // 
            // LblTus4
            // 
            resources.ApplyResources(this.LblTus4, "LblTus4");
            this.LblTus4.BackColor = System.Drawing.Color.LightGray;
            this.LblTus4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblTus4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblTus4.Font = null;
            this.LblTus4.Name = "LblTus4";
            this.LblTus4.Tag = "3";
            this.LblTus4.Click += new System.EventHandler(this.LblweekDay_Click);
            // 
            // LblMon4
            // 
            resources.ApplyResources(this.LblMon4, "LblMon4");
            this.LblMon4.BackColor = System.Drawing.Color.LightGray;
            this.LblMon4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblMon4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblMon4.Font = null;
            this.LblMon4.Name = "LblMon4";
            this.LblMon4.Tag = "2";
            this.LblMon4.Click += new System.EventHandler(this.LblweekDay_Click);
            // 
            // LblSun4
            // 
            resources.ApplyResources(this.LblSun4, "LblSun4");
            this.LblSun4.BackColor = System.Drawing.Color.LightGray;
            this.LblSun4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblSun4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblSun4.Font = null;
            this.LblSun4.Name = "LblSun4";
            this.LblSun4.Tag = "1";
            this.LblSun4.Click += new System.EventHandler(this.LblweekDay_Click);
            // 
            // LblSat5
            // 
            resources.ApplyResources(this.LblSat5, "LblSat5");
            this.LblSat5.BackColor = System.Drawing.Color.LightGray;
            this.LblSat5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblSat5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblSat5.Font = null;
            this.LblSat5.Name = "LblSat5";
            this.LblSat5.Tag = "7";
            this.LblSat5.Click += new System.EventHandler(this.LblweekDay_Click);
            // 
            // LblFri5
            // 
            resources.ApplyResources(this.LblFri5, "LblFri5");
            this.LblFri5.BackColor = System.Drawing.Color.LightGray;
            this.LblFri5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblFri5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblFri5.Font = null;
            this.LblFri5.Name = "LblFri5";
            this.LblFri5.Tag = "6";
            this.LblFri5.Click += new System.EventHandler(this.LblweekDay_Click);
            // 
            // LblThu5
            // 
            resources.ApplyResources(this.LblThu5, "LblThu5");
            this.LblThu5.BackColor = System.Drawing.Color.LightGray;
            this.LblThu5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblThu5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblThu5.Font = null;
            this.LblThu5.Name = "LblThu5";
            this.LblThu5.Tag = "5";
            this.LblThu5.Click += new System.EventHandler(this.LblweekDay_Click);
            // 
            // LblWen5
            // 
            resources.ApplyResources(this.LblWen5, "LblWen5");
            this.LblWen5.BackColor = System.Drawing.Color.LightGray;
            this.LblWen5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblWen5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblWen5.Font = null;
            this.LblWen5.Name = "LblWen5";
            this.LblWen5.Tag = "4";
            this.LblWen5.Click += new System.EventHandler(this.LblweekDay_Click);
            // 
            // LblTus5
            // 
            resources.ApplyResources(this.LblTus5, "LblTus5");
            this.LblTus5.BackColor = System.Drawing.Color.LightGray;
            this.LblTus5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblTus5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblTus5.Font = null;
            this.LblTus5.Name = "LblTus5";
            this.LblTus5.Tag = "3";
            this.LblTus5.Click += new System.EventHandler(this.LblweekDay_Click);
            // 
            // LblMon5
            // 
            resources.ApplyResources(this.LblMon5, "LblMon5");
            this.LblMon5.BackColor = System.Drawing.Color.LightGray;
            this.LblMon5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblMon5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblMon5.Font = null;
            this.LblMon5.Name = "LblMon5";
            this.LblMon5.Tag = "2";
            this.LblMon5.Click += new System.EventHandler(this.LblweekDay_Click);
            // 
            // LblSun5
            // 
            resources.ApplyResources(this.LblSun5, "LblSun5");
            this.LblSun5.BackColor = System.Drawing.Color.LightGray;
            this.LblSun5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblSun5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblSun5.Font = null;
            this.LblSun5.Name = "LblSun5";
            this.LblSun5.Tag = "1";
            this.LblSun5.Click += new System.EventHandler(this.LblweekDay_Click);
            // 
            // BntSave
            // 
            resources.ApplyResources(this.BntSave, "BntSave");
            this.BntSave.BackgroundImage = null;
            this.BntSave.Font = null;
            this.BntSave.Name = "BntSave";
            this.BntSave.UseVisualStyleBackColor = true;
            this.BntSave.Click += new System.EventHandler(this.BntSave_Click);
            // 
            // PctAlm5
            // 
            resources.ApplyResources(this.PctAlm5, "PctAlm5");
            this.PctAlm5.BackgroundImage = null;
            this.PctAlm5.Cursor = System.Windows.Forms.Cursors.Default;
            this.PctAlm5.Font = null;
            this.PctAlm5.ImageLocation = null;
            this.PctAlm5.Name = "PctAlm5";
            this.PctAlm5.TabStop = false;
            this.PctAlm5.Tag = "Off";
            // 
            // PctAlm4
            // 
            resources.ApplyResources(this.PctAlm4, "PctAlm4");
            this.PctAlm4.BackgroundImage = null;
            this.PctAlm4.Cursor = System.Windows.Forms.Cursors.Default;
            this.PctAlm4.Font = null;
            this.PctAlm4.ImageLocation = null;
            this.PctAlm4.Name = "PctAlm4";
            this.PctAlm4.TabStop = false;
            this.PctAlm4.Tag = "Off";
            // 
            // PctAlm3
            // 
            resources.ApplyResources(this.PctAlm3, "PctAlm3");
            this.PctAlm3.BackgroundImage = null;
            this.PctAlm3.Cursor = System.Windows.Forms.Cursors.Default;
            this.PctAlm3.Font = null;
            this.PctAlm3.ImageLocation = null;
            this.PctAlm3.Name = "PctAlm3";
            this.PctAlm3.TabStop = false;
            this.PctAlm3.Tag = "Off";
            // 
            // PctAlm2
            // 
            resources.ApplyResources(this.PctAlm2, "PctAlm2");
            this.PctAlm2.BackgroundImage = null;
            this.PctAlm2.Cursor = System.Windows.Forms.Cursors.Default;
            this.PctAlm2.Font = null;
            this.PctAlm2.ImageLocation = null;
            this.PctAlm2.Name = "PctAlm2";
            this.PctAlm2.TabStop = false;
            this.PctAlm2.Tag = "Off";
            // 
            // PctAlm1
            // 
            resources.ApplyResources(this.PctAlm1, "PctAlm1");
            this.PctAlm1.BackgroundImage = null;
            this.PctAlm1.Cursor = System.Windows.Forms.Cursors.Default;
            this.PctAlm1.Font = null;
            this.PctAlm1.ImageLocation = null;
            this.PctAlm1.Name = "PctAlm1";
            this.PctAlm1.TabStop = false;
            this.PctAlm1.Tag = "Off";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label5.Image = global::PhoneManager.Properties.Resources.Alert;
            this.label5.Name = "label5";
            this.label5.Tag = "5";
            this.label5.Click += new System.EventHandler(this.AlarmOnOff_Click);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label4.Image = global::PhoneManager.Properties.Resources.Alert;
            this.label4.Name = "label4";
            this.label4.Tag = "4";
            this.label4.Click += new System.EventHandler(this.AlarmOnOff_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label3.Image = global::PhoneManager.Properties.Resources.Alert;
            this.label3.Name = "label3";
            this.label3.Tag = "3";
            this.label3.Click += new System.EventHandler(this.AlarmOnOff_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label2.Image = global::PhoneManager.Properties.Resources.Alert;
            this.label2.Name = "label2";
            this.label2.Tag = "2";
            this.label2.Click += new System.EventHandler(this.AlarmOnOff_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label1.Image = global::PhoneManager.Properties.Resources.Alert;
            this.label1.Name = "label1";
            this.label1.Tag = "1";
            this.label1.Click += new System.EventHandler(this.AlarmOnOff_Click);
            // 
            // FrmAlarms
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Font = null;
            this.Icon = null;
            this.Name = "FrmAlarms";
            this.Load += new System.EventHandler(this.FrmAlarms_Load);
            this.PnlFrm.ResumeLayout(false);
            this.PnlFrm.PerformLayout();
            this.PnlTitle.ResumeLayout(false);
            this.PnlTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownHr1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownMn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownMn2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownHr2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownMn3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownHr3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownMn4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownHr4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownMn5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownHr5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctAlm5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctAlm4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctAlm3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctAlm2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctAlm1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown UpDownHr1;
        private System.Windows.Forms.NumericUpDown UpDownMn1;
        private System.Windows.Forms.ComboBox CboRep1;
        private System.Windows.Forms.PictureBox PctAlm1;
        private System.Windows.Forms.PictureBox PctAlm2;
        private System.Windows.Forms.NumericUpDown UpDownMn2;
        private System.Windows.Forms.NumericUpDown UpDownHr2;
        private System.Windows.Forms.PictureBox PctAlm3;
        private System.Windows.Forms.ComboBox CboRep3;
        private System.Windows.Forms.NumericUpDown UpDownMn3;
        private System.Windows.Forms.NumericUpDown UpDownHr3;
        private System.Windows.Forms.PictureBox PctAlm4;
        private System.Windows.Forms.ComboBox CboRep4;
        private System.Windows.Forms.NumericUpDown UpDownMn4;
        private System.Windows.Forms.NumericUpDown UpDownHr4;
        private System.Windows.Forms.PictureBox PctAlm5;
        private System.Windows.Forms.ComboBox CboRep5;
        private System.Windows.Forms.NumericUpDown UpDownMn5;
        private System.Windows.Forms.NumericUpDown UpDownHr5;
        private System.Windows.Forms.Button BantCancel;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label LblSun1;
        private System.Windows.Forms.Label LblMon1;
        private System.Windows.Forms.Label LblTus1;
        private System.Windows.Forms.Label LblWen1;
        private System.Windows.Forms.Label LblThu1;
        private System.Windows.Forms.Label LblFri1;
        private System.Windows.Forms.Label LblSat1;
        private System.Windows.Forms.Label LblSat2;
        private System.Windows.Forms.Label LblFri2;
        private System.Windows.Forms.Label LblThu2;
        private System.Windows.Forms.Label LblWen2;
        private System.Windows.Forms.Label LblTus2;
        private System.Windows.Forms.Label LblMon2;
        private System.Windows.Forms.Label LblSun2;
        private System.Windows.Forms.Label LblSat3;
        private System.Windows.Forms.Label LblFri3;
        private System.Windows.Forms.Label LblThu3;
        private System.Windows.Forms.Label LblWen3;
        private System.Windows.Forms.Label LblTus3;
        private System.Windows.Forms.Label LblMon3;
        private System.Windows.Forms.Label LblSun3;
        private System.Windows.Forms.Label LblSat4;
        private System.Windows.Forms.Label LblFri4;
        private System.Windows.Forms.Label LblThu4;
        private System.Windows.Forms.Label LblWen4;
        private System.Windows.Forms.Label LblTus4;
        private System.Windows.Forms.Label LblMon4;
        private System.Windows.Forms.Label LblSun4;
        private System.Windows.Forms.Label LblSat5;
        private System.Windows.Forms.Label LblFri5;
        private System.Windows.Forms.Label LblThu5;
        private System.Windows.Forms.Label LblWen5;
        private System.Windows.Forms.Label LblTus5;
        private System.Windows.Forms.Label LblMon5;
        private System.Windows.Forms.Label LblSun5;
        private System.Windows.Forms.Button BntSave;
        private System.Windows.Forms.ComboBox CboRep2;
        private bool[] AlarmsPhone = new bool[5];
        private int[] AlarmsRepeate = new int[5];
    }
}
