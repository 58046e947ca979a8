namespace PhoneManager
{
    partial class UCProvider
    {
        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCProvider));
            this.PnlTemplate = new System.Windows.Forms.Panel();
            this.TxtCode = new System.Windows.Forms.TextBox();
            this.BntDel = new System.Windows.Forms.Button();
            this.BntAdd = new System.Windows.Forms.Button();
            this.TxtName = new System.Windows.Forms.TextBox();
            this.LblName = new System.Windows.Forms.Label();
            this.LblCode = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTipOpe = new System.Windows.Forms.ToolTip(this.components);
            this.PnlTemplate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // PnlTemplate
            // 
            this.PnlTemplate.Controls.Add(this.TxtCode);
            this.PnlTemplate.Controls.Add(this.BntDel);
            this.PnlTemplate.Controls.Add(this.BntAdd);
            this.PnlTemplate.Controls.Add(this.TxtName);
            this.PnlTemplate.Controls.Add(this.LblName);
            this.PnlTemplate.Controls.Add(this.LblCode);
            resources.ApplyResources(this.PnlTemplate, "PnlTemplate");
            this.PnlTemplate.Name = "PnlTemplate";
            this.PnlTemplate.Leave += new System.EventHandler(this.PnlTemplate_Leave);
            // 
            // TxtCode
            // 
            this.TxtCode.CausesValidation = false;
            resources.ApplyResources(this.TxtCode, "TxtCode");
            this.TxtCode.Name = "TxtCode";
            this.TxtCode.TextChanged += new System.EventHandler(this.TxtCode_TextChanged);
            this.TxtCode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TxtCode_KeyUp);
            this.TxtCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtCode_KeyPress);
            // 
            // BntDel
            // 
            resources.ApplyResources(this.BntDel, "BntDel");
            this.BntDel.Image = global::PhoneManager.Properties.Resources.ImageCancel;
            this.BntDel.Name = "BntDel";
            this.BntDel.Tag = "True";
            this.toolTipOpe.SetToolTip(this.BntDel, resources.GetString("BntDel.ToolTip"));
            this.BntDel.UseVisualStyleBackColor = true;
            this.BntDel.Click += new System.EventHandler(this.BntDel_Click);
            // 
            // BntAdd
            // 
            resources.ApplyResources(this.BntAdd, "BntAdd");
            this.BntAdd.Image = global::PhoneManager.Properties.Resources.ImageAdd;
            this.BntAdd.Name = "BntAdd";
            this.BntAdd.Tag = "False";
            this.toolTipOpe.SetToolTip(this.BntAdd, resources.GetString("BntAdd.ToolTip"));
            this.BntAdd.UseVisualStyleBackColor = true;
            this.BntAdd.Click += new System.EventHandler(this.BntAdd_Click);
            // 
            // TxtName
            // 
            this.TxtName.CausesValidation = false;
            this.errorProvider.SetIconPadding(this.TxtName, ((int)(resources.GetObject("TxtName.IconPadding"))));
            resources.ApplyResources(this.TxtName, "TxtName");
            this.TxtName.Name = "TxtName";
            this.TxtName.TextChanged += new System.EventHandler(this.TxtName_TextChanged);
            this.TxtName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TxtName_KeyUp);
            // 
            // LblName
            // 
            resources.ApplyResources(this.LblName, "LblName");
            this.LblName.Name = "LblName";
            // 
            // LblCode
            // 
            resources.ApplyResources(this.LblCode, "LblCode");
            this.LblCode.Name = "LblCode";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // UCProvider
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PnlTemplate);
            this.Name = "UCProvider";
            this.Load += new System.EventHandler(this.UCProvider_Load);
            this.PnlTemplate.ResumeLayout(false);
            this.PnlTemplate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel PnlTemplate;
        private System.Windows.Forms.TextBox TxtName;
        private System.Windows.Forms.Label LblName;
        private System.Windows.Forms.Label LblCode;
        private System.Windows.Forms.Button BntDel;
        private System.Windows.Forms.Button BntAdd;
        private System.Windows.Forms.TextBox TxtCode;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.ToolTip toolTipOpe;
    }
}
