/*
 * Collects a user name and password for either the Live or the Google contacts service, chosen by
 * TypeLogin, and signs in to or out of that service through state held on SharedLib. The caller
 * sets User, Pwd, SaveUser, SavePwd and TypeLogin before the form loads; the Load handler copies
 * them into the controls and uses the shared signed-in flag to decide whether the button acts as
 * Login or Logout. A click either clears that flag and closes, or connects with the typed
 * credentials, records them on SharedLib and closes on success. Both checkboxes write their choice
 * into application settings and save them each time they change.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Google.GData.Contacts;
using Google.GData.Client;

using System.Net;
using Microsoft.LiveFX.Client;
using Microsoft.LiveFX.ResourceModel;

using System.Diagnostics;

using PhoneManager.LanguageText;


namespace PhoneManager
{
    public partial class FrmLiveGoogleLogin : FrmDefault
    {
        /// <summary>
        /// Defaults to Live with empty credentials. Callers must set the properties after
        /// construction and before the form is shown, because Load reads them only once.
        /// </summary>
        public FrmLiveGoogleLogin()
        {
            InitializeComponent();
            TypeLogin = PhoneStorageEnum.Live;
            User = "";
            Pwd = "";
        }

        /// <summary>
        /// Initial user name placed in the text box on load; the form never writes back to this
        /// property.
        /// </summary>
        private string _User;
        public string User
        {
            get { return _User; }
            set { _User = value; }
        }

        /// <summary>
        /// Initial password placed in the masked box on load; it is used exactly as given, with no
        /// decryption here.
        /// </summary>
        private string _Pwd;
        public string Pwd
        {
            get { return _Pwd; }
            set { _Pwd = value; }
        }

        /// <summary>
        /// Initial state of the save-password box, applied on load.
        /// </summary>
        bool _SavePwd;
        public bool SavePwd
        {
            get { return _SavePwd; }
            set { _SavePwd = value; }
        }

        /// <summary>
        /// Initial state of the save-login box, applied on load.
        /// </summary>
        bool _SaveUser;
        public bool SaveUser
        {
            get { return _SaveUser; }
            set { _SaveUser = value; }
        }

        /// <summary>
        /// Selects which service the form handles. Any value other than Live or Goolgle makes Load
        /// close the form.
        /// </summary>
        PhoneStorageEnum _TypeLogin;
        public PhoneStorageEnum TypeLogin
        {
            get { return _TypeLogin; }
            set { _TypeLogin = value; }
        }

        private void BntCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmLiveGoogleLogin_Load(object sender, EventArgs e)
        {
            // The text boxes are filled before the checkboxes are set so that any CheckedChanged
            // handler raised below already sees the loaded user and password.
            TxtUser.Text = User;
            TxtPwd.Text = Pwd;
            // Assigning Checked raises the CheckedChanged handlers whenever the value differs from
            // the designer default (save-login on, save-password off), so loading can itself write
            // and save settings. For example, SaveUser false clears the stored user name.
            ChkSaveLogin.Checked = SaveUser;
            ChkSavePwd.Checked = SavePwd;

            // Stays false for an unknown type, so that case ends with the fields disabled.
            bool showLogin = false;

            if (TypeLogin == PhoneStorageEnum.Live)
            {
                LblTitSync.Text = "Live";
                PctImage.Image = PhoneManager.Properties.Resources.live;
                // showLogin is true when the service is not yet signed in, which keeps the fields
                // editable and the button reading Login.
                showLogin = !SharedLib.LiveIsLogin;
            }
            else if (TypeLogin == PhoneStorageEnum.Goolgle)
            {
                LblTitSync.Text = "Google";
                PctImage.Image = PhoneManager.Properties.Resources.GOOGLE;
                showLogin = !SharedLib.GoogleIsLogin;
            }
            else
            {
                // Close does not end this handler; the control setup below still runs before the
                // form goes away.
                Close();
            }

            // When the service is already signed in, the fields are locked so the shown
            // credentials match the active session, and the button offers Logout.
            if (!showLogin)
            {
                TxtUser.Enabled = false;                
                TxtPwd.Enabled = false;
                BntLogin.Text = PhoneManager.LanguageText.ResourcesText.Logout;
            }
            else
            {
                TxtUser.Enabled = true;
                TxtPwd.Enabled = true;
                BntLogin.Text = PhoneManager.LanguageText.ResourcesText.Login;
            }
        }

        /// <summary>
        /// The same button signs out or signs in, depending on the shared flag for the selected
        /// service. Sign-out saves the checkbox choices and closes at once. Sign-in contacts the
        /// service; on success it saves settings and closes, and on failure the form stays open
        /// with LblErro shown so the user can retry.
        /// </summary>
        private void BntLogin_Click(object sender, EventArgs e)
        {
            //verifica se é autenticação ao Live
            if (TypeLogin == PhoneStorageEnum.Live)
            {
                LblErro.Visible = false;
                // A new environment is assigned on every click, before the sign-out check, so both
                // branches replace whatever SharedLib.LiveOpeEnv held before.
                SharedLib.LiveOpeEnv = new LiveOperatingEnvironment();             

                if (SharedLib.LiveIsLogin)
                {
                    SharedLib.LiveIsLogin = false;
                    BntLogin.Text = PhoneManager.LanguageText.ResourcesText.Login;
                    TxtUser.Enabled = true;
                    TxtPwd.Enabled = true;

                    // Stored values depend on the boxes. The password is stored only through
                    // SharedLib.Encrypt, and an unchecked box stores an empty string. For example,
                    // save-login checked and save-password unchecked stores the user name and "".
                    PhoneManager.Properties.Settings.Default.DefaultLiveUser = ChkSaveLogin.Checked ? TxtUser.Text : "";
                    PhoneManager.Properties.Settings.Default.DefaultLivePwd = ChkSavePwd.Checked ? SharedLib.Encrypt(TxtPwd.Text) : "";
                    PhoneManager.Properties.Settings.Default.DefaultLiveSaveUser = ChkSaveLogin.Checked;
                    PhoneManager.Properties.Settings.Default.DefaultLiveSavePwd = ChkSavePwd.Checked;

                    SharedLib.SaveSettings();
                    this.Close();
                    return;
                }

                //status para o modo de espera
                this.Cursor = Cursors.WaitCursor;

                try
                {
                    // The credential is built from the current text boxes, not from the User and
                    // Pwd properties.
                    var credential = new System.Net.NetworkCredential(TxtUser.Text, TxtPwd.Text);

                    //faz a conexão ao Live
                    SharedLib.LiveOpeEnv.Connect(credential, new LiveItemAccessOptions());

                    //oh yeah, estou autenticado...
                    SharedLib.LiveIsLogin = true;

                    //guarda o login
                    SharedLib.LiveUser = TxtUser.Text;
                    SharedLib.LivePwd = TxtPwd.Text;
                }
                catch (Exception ex)
                {
                   // A message containing a 404 is treated as an account without the needed
                   // service. The user is asked, and on yes a web page is opened. Any other error
                   // is shown as its message text.
                   if(ex.Message.ToLower().Contains("(404) not found"))
                   {
                       if(SharedLib.MsgQuestion(ResourcesText.NotAzureAccount))
                       {
                           Process.Start("https://lx.azure.microsoft.com/Cloud/Launch/Redeem.aspx?Token=FFFFF-FFFFF-FFFFF-FFFFF-FFFFF");
                       }
                   }
                   else
                   {
                       SharedLib.MsgErro(ex.Message);
                   }

                    //limpa as informações
                    SharedLib.LiveIsLogin = false;
                    // Clearing the shared flag and credentials on failure leaves other code that
                    // reads SharedLib seeing Live as signed out.
                    SharedLib.LiveUser = "";
                    SharedLib.LivePwd = "";
                    LblErro.Visible = true;
                }
            }
            //...ou verifica se é autenticação do Google
            else if (TypeLogin == PhoneStorageEnum.Goolgle)
            {
                // A new ContactsService, named with the product name, replaces the shared one on
                // every click, including sign-out.
                SharedLib.Googleservice = new ContactsService(SharedLib.AssemblyProduct);

                if (SharedLib.GoogleIsLogin)
                {
                    SharedLib.GoogleIsLogin = false;
                    BntLogin.Text = PhoneManager.LanguageText.ResourcesText.Login;
                    TxtUser.Enabled = true;

                    PhoneManager.Properties.Settings.Default.DefaultGoogleUser = ChkSaveLogin.Checked ? TxtUser.Text : "";
                    PhoneManager.Properties.Settings.Default.DefaultGooglePwd = ChkSavePwd.Checked ? SharedLib.Encrypt(TxtPwd.Text) : "";
                    PhoneManager.Properties.Settings.Default.DefaultGoogleSaveUser = ChkSaveLogin.Checked;
                    PhoneManager.Properties.Settings.Default.DefaultGoogleSavePwd = ChkSavePwd.Checked;

                    // Unlike the Live branch, the shared Google credentials are taken from the
                    // settings just written. After sign-out, SharedLib.GooglePwd therefore holds
                    // the encrypted password or "".
                    SharedLib.GoogleUser = PhoneManager.Properties.Settings.Default.DefaultGoogleUser;
                    SharedLib.GooglePwd = PhoneManager.Properties.Settings.Default.DefaultGooglePwd;
                    SharedLib.SaveSettings();

                    TxtPwd.Enabled = true;
                    this.Close();
                    return;
                }

                //status para o modo de espera
                this.Cursor = Cursors.WaitCursor;

                try
                {
                    //seta o login no google
                    SharedLib.Googleservice.setUserCredentials(TxtUser.Text, TxtPwd.Text);
                    // Requests at most one contact of the default account. The result is
                    // discarded; the query only makes the service check the credentials, and a
                    // rejection surfaces as an exception.
                    ContactsQuery query = new ContactsQuery(ContactsQuery.CreateContactsUri("default"));
                    query.NumberToRetrieve = 1;
                    SharedLib.Googleservice.Query(query);

                    //oh yeah, estou autenticado...
                    SharedLib.GoogleIsLogin = true;

                    //guarda o login
                    SharedLib.GoogleUser = TxtUser.Text;
                    SharedLib.GooglePwd = TxtPwd.Text;
                }
                catch (Exception ex)
                {
                    SharedLib.MsgErro(ex.Message);

                    //limpa as informações
                    SharedLib.GoogleIsLogin = false;
                    // Clears the shared state so a failed attempt never leaves stale credentials
                    // marked as signed in.
                    SharedLib.GoogleUser = "";
                    SharedLib.GooglePwd = "";
                    LblErro.Visible = true;
                }
            }

            // Runs only after a successful sign-in. After a failure nothing is written here, so
            // stored settings keep their earlier values.
            if ((TypeLogin == PhoneStorageEnum.Live && SharedLib.LiveIsLogin) ||
                (TypeLogin == PhoneStorageEnum.Goolgle && SharedLib.GoogleIsLogin))
            {
            
                string savedUser = "";
                if (ChkSaveLogin.Checked)
                {
                    savedUser = TxtUser.Text;
                }

                string savedPwd = "";
                if (ChkSavePwd.Checked)
                {
                    // Only the encrypted form of the password reaches settings.
                    savedPwd = SharedLib.Encrypt(TxtPwd.Text);
                }

                if (TypeLogin == PhoneStorageEnum.Live)
                {
                    PhoneManager.Properties.Settings.Default.DefaultLiveUser = savedUser;
                    PhoneManager.Properties.Settings.Default.DefaultLivePwd = savedPwd;
                    PhoneManager.Properties.Settings.Default.DefaultLiveSaveUser = ChkSaveLogin.Checked;
                    PhoneManager.Properties.Settings.Default.DefaultLiveSavePwd = ChkSavePwd.Checked;
                }
                else if (TypeLogin == PhoneStorageEnum.Goolgle)
                {
                    PhoneManager.Properties.Settings.Default.DefaultGoogleUser = savedUser;
                    PhoneManager.Properties.Settings.Default.DefaultGooglePwd = savedPwd;
                    PhoneManager.Properties.Settings.Default.DefaultGoogleSaveUser = ChkSaveLogin.Checked;
                    PhoneManager.Properties.Settings.Default.DefaultGoogleSavePwd = ChkSavePwd.Checked;
                }

                SharedLib.SaveSettings();
            }

            // Restores the normal cursor on both success and failure.
            this.Cursor = Cursors.Default;

            // Only a successful sign-in closes the form; after a failure it stays open for another
            // attempt.
            if (TypeLogin == PhoneStorageEnum.Live && SharedLib.LiveIsLogin)
            {
                this.Close();
            }

            if (TypeLogin == PhoneStorageEnum.Goolgle && SharedLib.GoogleIsLogin)
            {
                this.Close();
            }            

            this.Cursor = Cursors.Default;

            
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Writes and saves settings on every toggle, independent of any sign-in. Checking the box
        /// stores the encrypted text present at that moment, so a password typed later is stored
        /// only when the login button saves it.
        /// </summary>
        private void ChkSavePwd_CheckedChanged(object sender, EventArgs e)
        {

            if (TypeLogin == PhoneStorageEnum.Live)
            {                
                PhoneManager.Properties.Settings.Default.DefaultLiveSavePwd = ChkSavePwd.Checked;
                if (ChkSavePwd.Checked == false)
                {
                    PhoneManager.Properties.Settings.Default.DefaultLivePwd = "";
                }
                else
                {
                    PhoneManager.Properties.Settings.Default.DefaultLivePwd = SharedLib.Encrypt(TxtPwd.Text);
                }
            }
            else if (TypeLogin == PhoneStorageEnum.Goolgle)
            {
                PhoneManager.Properties.Settings.Default.DefaultGoogleSavePwd = ChkSavePwd.Checked;
                if (ChkSavePwd.Checked == false)
                {
                    PhoneManager.Properties.Settings.Default.DefaultGooglePwd = "";
                }
                else
                {
                    PhoneManager.Properties.Settings.Default.DefaultGooglePwd = SharedLib.Encrypt(TxtPwd.Text);
                }
            }
            SharedLib.SaveSettings();
        }

        /// <summary>
        /// Writes and saves settings on every toggle. Checking stores the user name typed so far,
        /// and unchecking clears the stored name for the selected service.
        /// </summary>
        private void ChkSaveLogin_CheckedChanged(object sender, EventArgs e)
        {

            if (TypeLogin == PhoneStorageEnum.Live)
            {
                PhoneManager.Properties.Settings.Default.DefaultLiveSaveUser = ChkSaveLogin.Checked;
                if (ChkSaveLogin.Checked == false)
                {
                    PhoneManager.Properties.Settings.Default.DefaultLiveUser = "";
                }
                else
                {
                    PhoneManager.Properties.Settings.Default.DefaultLiveUser = TxtUser.Text;
                }
            }
            else if (TypeLogin == PhoneStorageEnum.Goolgle)
            {
                PhoneManager.Properties.Settings.Default.DefaultGoogleSaveUser = ChkSaveLogin.Checked;
                if (ChkSaveLogin.Checked == false)
                {
                    PhoneManager.Properties.Settings.Default.DefaultGoogleUser = "";
                }
                else
                {
                    PhoneManager.Properties.Settings.Default.DefaultGoogleUser = TxtUser.Text;
                }
            }
            SharedLib.SaveSettings();
        }

    }
}
