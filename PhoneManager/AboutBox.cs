using System;
using System.Windows.Forms;

namespace PhoneManager
{
    /// <summary>
    /// Help > About: product, title and version of the running assembly.
    /// </summary>
    public partial class AboutBox : FrmDefault
    {
        public AboutBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The captions from the resources hold the place of the values: "About {0}" and
        /// "Version {0}".
        /// </summary>
        private void AboutBox_Load(object sender, EventArgs e)
        {
            this.Text = String.Format(this.Text, SharedLib.AssemblyTitle);
            this.LblProduct.Text = SharedLib.AssemblyProduct;
            this.LblAppTitle.Text = SharedLib.AssemblyTitle;
            this.LblVersion.Text = String.Format(this.LblVersion.Text, SharedLib.AssemblyVersion);
        }

        private void BntOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
