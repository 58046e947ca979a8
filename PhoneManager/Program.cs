/*
 * Starts the Windows Forms application: it creates one shared modem using the configured default
 * command delay, then, unless another instance is already running, shows the main MDI window and
 * rebuilds it whenever it closes with a reload language set.
 */
using System;
using System.Windows.Forms;

namespace PhoneManager
{
    static class Program
    {
        /// <summary>
        /// Point d'entrée principal de l'application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The modem is created once, before the loop, so every rebuilt main window reuses the
            // same instance held in SharedLib.
            SharedLib.ModemGSM = new ModemGSM.Modem(Properties.Settings.Default.DefaultDelayCommand);
            if (!SingleApplication.IsAlreadyRunning())
            {
                do
                {
                    if(SharedLib.ReloadWithLanguage=="")
                        SharedLib.MainForm =new MDIPhoneManager();
                    else
                        SharedLib.MainForm = new MDIPhoneManager(SharedLib.ReloadWithLanguage);
                    // Run blocks until the window closes; ReloadWithLanguage must be empty by
                    // then, or a new window opens with that language.
                    Application.Run(SharedLib.MainForm);
                }
                while (SharedLib.ReloadWithLanguage != "");
            }
        }
    }
}
