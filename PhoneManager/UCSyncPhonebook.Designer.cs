using System;
using System.Windows.Forms;
using System.Drawing;

namespace PhoneManager
{
	public partial class UCSyncPhonebook : System.Windows.Forms.UserControl
	{
		//UserControl overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
        //NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCSyncPhonebook));
            this.TxtLiveGoogleName = new System.Windows.Forms.TextBox();
            this.PctS = new System.Windows.Forms.PictureBox();
            this.ChkSendS = new System.Windows.Forms.CheckBox();
            this.PctP = new System.Windows.Forms.PictureBox();
            this.ChkSendP = new System.Windows.Forms.CheckBox();
            this.TxtLiveGoogleNumber = new System.Windows.Forms.TextBox();
            this.ChkDel = new System.Windows.Forms.CheckBox();
            this.PctFrom = new System.Windows.Forms.PictureBox();
            this.TxtName = new System.Windows.Forms.TextBox();
            this.TxtNumber = new System.Windows.Forms.TextBox();
            this.PctSync = new System.Windows.Forms.PictureBox();
            this.LblSync = new System.Windows.Forms.Label();
            this.BntCopy = new System.Windows.Forms.Button();
            this.errorProviderName = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.PctS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctSync)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderName)).BeginInit();
            this.SuspendLayout();
            // 
            // TxtLiveGoogleName
            // 
            this.TxtLiveGoogleName.AccessibleDescription = null;
            this.TxtLiveGoogleName.AccessibleName = null;
            resources.ApplyResources(this.TxtLiveGoogleName, "TxtLiveGoogleName");
            this.TxtLiveGoogleName.BackColor = System.Drawing.SystemColors.Control;
            this.TxtLiveGoogleName.BackgroundImage = null;
            this.TxtLiveGoogleName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProviderName.SetError(this.TxtLiveGoogleName, resources.GetString("TxtLiveGoogleName.Error"));
            this.TxtLiveGoogleName.Font = null;
            this.errorProviderName.SetIconAlignment(this.TxtLiveGoogleName, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("TxtLiveGoogleName.IconAlignment"))));
            this.errorProviderName.SetIconPadding(this.TxtLiveGoogleName, ((int)(resources.GetObject("TxtLiveGoogleName.IconPadding"))));
            this.TxtLiveGoogleName.Name = "TxtLiveGoogleName";
            this.TxtLiveGoogleName.ReadOnly = true;
            // 
            // PctS
            // 
            this.PctS.AccessibleDescription = null;
            this.PctS.AccessibleName = null;
            resources.ApplyResources(this.PctS, "PctS");
            this.PctS.BackgroundImage = null;
            this.PctS.Cursor = System.Windows.Forms.Cursors.Default;
            this.errorProviderName.SetError(this.PctS, resources.GetString("PctS.Error"));
            this.PctS.Font = null;
            this.errorProviderName.SetIconAlignment(this.PctS, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("PctS.IconAlignment"))));
            this.errorProviderName.SetIconPadding(this.PctS, ((int)(resources.GetObject("PctS.IconPadding"))));
            this.PctS.Image = global::PhoneManager.Properties.Resources.SimCard;
            this.PctS.ImageLocation = null;
            this.PctS.Name = "PctS";
            this.PctS.TabStop = false;
            // 
            // ChkSendS
            // 
            this.ChkSendS.AccessibleDescription = null;
            this.ChkSendS.AccessibleName = null;
            resources.ApplyResources(this.ChkSendS, "ChkSendS");
            this.ChkSendS.BackgroundImage = null;
            this.errorProviderName.SetError(this.ChkSendS, resources.GetString("ChkSendS.Error"));
            this.ChkSendS.Font = null;
            this.errorProviderName.SetIconAlignment(this.ChkSendS, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ChkSendS.IconAlignment"))));
            this.errorProviderName.SetIconPadding(this.ChkSendS, ((int)(resources.GetObject("ChkSendS.IconPadding"))));
            this.ChkSendS.Name = "ChkSendS";
            this.ChkSendS.UseVisualStyleBackColor = true;
            this.ChkSendS.CheckedChanged += new System.EventHandler(this.ChkSendS_CheckedChanged);
            // 
            // PctP
            // 
            this.PctP.AccessibleDescription = null;
            this.PctP.AccessibleName = null;
            resources.ApplyResources(this.PctP, "PctP");
            this.PctP.BackgroundImage = null;
            this.PctP.Cursor = System.Windows.Forms.Cursors.Default;
            this.errorProviderName.SetError(this.PctP, resources.GetString("PctP.Error"));
            this.PctP.Font = null;
            this.errorProviderName.SetIconAlignment(this.PctP, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("PctP.IconAlignment"))));
            this.errorProviderName.SetIconPadding(this.PctP, ((int)(resources.GetObject("PctP.IconPadding"))));
            this.PctP.Image = global::PhoneManager.Properties.Resources.CelPhone;
            this.PctP.ImageLocation = null;
            this.PctP.Name = "PctP";
            this.PctP.TabStop = false;
            // 
            // ChkSendP
            // 
            this.ChkSendP.AccessibleDescription = null;
            this.ChkSendP.AccessibleName = null;
            resources.ApplyResources(this.ChkSendP, "ChkSendP");
            this.ChkSendP.BackgroundImage = null;
            this.errorProviderName.SetError(this.ChkSendP, resources.GetString("ChkSendP.Error"));
            this.ChkSendP.Font = null;
            this.errorProviderName.SetIconAlignment(this.ChkSendP, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ChkSendP.IconAlignment"))));
            this.errorProviderName.SetIconPadding(this.ChkSendP, ((int)(resources.GetObject("ChkSendP.IconPadding"))));
            this.ChkSendP.Name = "ChkSendP";
            this.ChkSendP.UseVisualStyleBackColor = true;
            this.ChkSendP.CheckedChanged += new System.EventHandler(this.ChkSendP_CheckedChanged);
            // 
            // TxtLiveGoogleNumber
            // 
            this.TxtLiveGoogleNumber.AccessibleDescription = null;
            this.TxtLiveGoogleNumber.AccessibleName = null;
            resources.ApplyResources(this.TxtLiveGoogleNumber, "TxtLiveGoogleNumber");
            this.TxtLiveGoogleNumber.BackColor = System.Drawing.SystemColors.Control;
            this.TxtLiveGoogleNumber.BackgroundImage = null;
            this.TxtLiveGoogleNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProviderName.SetError(this.TxtLiveGoogleNumber, resources.GetString("TxtLiveGoogleNumber.Error"));
            this.TxtLiveGoogleNumber.Font = null;
            this.errorProviderName.SetIconAlignment(this.TxtLiveGoogleNumber, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("TxtLiveGoogleNumber.IconAlignment"))));
            this.errorProviderName.SetIconPadding(this.TxtLiveGoogleNumber, ((int)(resources.GetObject("TxtLiveGoogleNumber.IconPadding"))));
            this.TxtLiveGoogleNumber.Name = "TxtLiveGoogleNumber";
            this.TxtLiveGoogleNumber.ReadOnly = true;
            // 
            // ChkDel
            // 
            this.ChkDel.AccessibleDescription = null;
            this.ChkDel.AccessibleName = null;
            resources.ApplyResources(this.ChkDel, "ChkDel");
            this.ChkDel.BackgroundImage = null;
            this.errorProviderName.SetError(this.ChkDel, resources.GetString("ChkDel.Error"));
            this.ChkDel.Font = null;
            this.errorProviderName.SetIconAlignment(this.ChkDel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ChkDel.IconAlignment"))));
            this.errorProviderName.SetIconPadding(this.ChkDel, ((int)(resources.GetObject("ChkDel.IconPadding"))));
            this.ChkDel.Name = "ChkDel";
            this.ChkDel.UseVisualStyleBackColor = true;
            // 
            // PctFrom
            // 
            this.PctFrom.AccessibleDescription = null;
            this.PctFrom.AccessibleName = null;
            resources.ApplyResources(this.PctFrom, "PctFrom");
            this.PctFrom.BackgroundImage = null;
            this.PctFrom.Cursor = System.Windows.Forms.Cursors.Default;
            this.errorProviderName.SetError(this.PctFrom, resources.GetString("PctFrom.Error"));
            this.PctFrom.Font = null;
            this.errorProviderName.SetIconAlignment(this.PctFrom, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("PctFrom.IconAlignment"))));
            this.errorProviderName.SetIconPadding(this.PctFrom, ((int)(resources.GetObject("PctFrom.IconPadding"))));
            this.PctFrom.Image = global::PhoneManager.Properties.Resources.live;
            this.PctFrom.ImageLocation = null;
            this.PctFrom.Name = "PctFrom";
            this.PctFrom.TabStop = false;
            // 
            // TxtName
            // 
            this.TxtName.AccessibleDescription = null;
            this.TxtName.AccessibleName = null;
            resources.ApplyResources(this.TxtName, "TxtName");
            this.TxtName.BackgroundImage = null;
            this.errorProviderName.SetError(this.TxtName, resources.GetString("TxtName.Error"));
            this.TxtName.Font = null;
            this.errorProviderName.SetIconAlignment(this.TxtName, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("TxtName.IconAlignment"))));
            this.errorProviderName.SetIconPadding(this.TxtName, ((int)(resources.GetObject("TxtName.IconPadding"))));
            this.TxtName.Name = "TxtName";
            this.TxtName.TextChanged += new System.EventHandler(this.TxtName_TextChanged);
            this.TxtName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TxtName_KeyUp);
            // 
            // TxtNumber
            // 
            this.TxtNumber.AccessibleDescription = null;
            this.TxtNumber.AccessibleName = null;
            resources.ApplyResources(this.TxtNumber, "TxtNumber");
            this.TxtNumber.BackgroundImage = null;
            this.errorProviderName.SetError(this.TxtNumber, resources.GetString("TxtNumber.Error"));
            this.TxtNumber.Font = null;
            this.errorProviderName.SetIconAlignment(this.TxtNumber, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("TxtNumber.IconAlignment"))));
            this.errorProviderName.SetIconPadding(this.TxtNumber, ((int)(resources.GetObject("TxtNumber.IconPadding"))));
            this.TxtNumber.Name = "TxtNumber";
            this.TxtNumber.TextChanged += new System.EventHandler(this.TxtNumber_TextChanged);
            this.TxtNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TxtNumber_KeyUp);
            this.TxtNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtNumber_KeyPress);
            // 
            // PctSync
            // 
            this.PctSync.AccessibleDescription = null;
            this.PctSync.AccessibleName = null;
            resources.ApplyResources(this.PctSync, "PctSync");
            this.PctSync.BackgroundImage = null;
            this.PctSync.Cursor = System.Windows.Forms.Cursors.Default;
            this.errorProviderName.SetError(this.PctSync, resources.GetString("PctSync.Error"));
            this.PctSync.Font = null;
            this.errorProviderName.SetIconAlignment(this.PctSync, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("PctSync.IconAlignment"))));
            this.errorProviderName.SetIconPadding(this.PctSync, ((int)(resources.GetObject("PctSync.IconPadding"))));
            this.PctSync.Image = global::PhoneManager.Properties.Resources.Off;
            this.PctSync.ImageLocation = null;
            this.PctSync.Name = "PctSync";
            this.PctSync.TabStop = false;
            // 
            // LblSync
            // 
            this.LblSync.AccessibleDescription = null;
            this.LblSync.AccessibleName = null;
            resources.ApplyResources(this.LblSync, "LblSync");
            this.errorProviderName.SetError(this.LblSync, resources.GetString("LblSync.Error"));
            this.LblSync.Font = null;
            this.errorProviderName.SetIconAlignment(this.LblSync, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("LblSync.IconAlignment"))));
            this.errorProviderName.SetIconPadding(this.LblSync, ((int)(resources.GetObject("LblSync.IconPadding"))));
            this.LblSync.Name = "LblSync";
            // 
            // BntCopy
            // 
            this.BntCopy.AccessibleDescription = null;
            this.BntCopy.AccessibleName = null;
            resources.ApplyResources(this.BntCopy, "BntCopy");
            this.BntCopy.BackgroundImage = null;
            this.errorProviderName.SetError(this.BntCopy, resources.GetString("BntCopy.Error"));
            this.BntCopy.Font = null;
            this.errorProviderName.SetIconAlignment(this.BntCopy, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("BntCopy.IconAlignment"))));
            this.errorProviderName.SetIconPadding(this.BntCopy, ((int)(resources.GetObject("BntCopy.IconPadding"))));
            this.BntCopy.Name = "BntCopy";
            this.BntCopy.UseVisualStyleBackColor = true;
            this.BntCopy.Click += new System.EventHandler(this.BntCopy_Click);
            // 
            // errorProviderName
            // 
            this.errorProviderName.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProviderName.ContainerControl = this;
            resources.ApplyResources(this.errorProviderName, "errorProviderName");
            // 
            // UCSyncPhonebook
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.PctP);
            this.Controls.Add(this.PctS);
            this.Controls.Add(this.BntCopy);
            this.Controls.Add(this.PctSync);
            this.Controls.Add(this.TxtName);
            this.Controls.Add(this.TxtNumber);
            this.Controls.Add(this.PctFrom);
            this.Controls.Add(this.TxtLiveGoogleName);
            this.Controls.Add(this.ChkSendS);
            this.Controls.Add(this.ChkSendP);
            this.Controls.Add(this.TxtLiveGoogleNumber);
            this.Controls.Add(this.ChkDel);
            this.Controls.Add(this.LblSync);
            this.errorProviderName.SetError(this, resources.GetString("$this.Error"));
            this.Font = null;
            this.errorProviderName.SetIconAlignment(this, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("$this.IconAlignment"))));
            this.errorProviderName.SetIconPadding(this, ((int)(resources.GetObject("$this.IconPadding"))));
            this.Name = "UCSyncPhonebook";
            this.Load += new System.EventHandler(this.UCSyncPhonebook_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PctS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PctSync)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		
		private System.ComponentModel.IContainer components = null;
		
		private System.Windows.Forms.TextBox TxtLiveGoogleName;
        private System.Windows.Forms.PictureBox PctS;
		private System.Windows.Forms.CheckBox ChkSendS;
        private System.Windows.Forms.PictureBox PctP;
		private System.Windows.Forms.CheckBox ChkSendP;
		private System.Windows.Forms.TextBox TxtLiveGoogleNumber;
		private System.Windows.Forms.CheckBox ChkDel;
        private System.Windows.Forms.PictureBox PctFrom;
		private System.Windows.Forms.TextBox TxtName;
		private System.Windows.Forms.TextBox TxtNumber;
        private System.Windows.Forms.PictureBox PctSync;
		private System.Windows.Forms.Label LblSync;
		private System.Windows.Forms.Button BntCopy;
		private ErrorProvider errorProviderName;
	}
}
