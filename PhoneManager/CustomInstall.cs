/*
 * Cleans up per-user data folders before the program is uninstalled. The override searches both
 * the roaming ApplicationData and the LocalApplicationData roots, each under two author-folder
 * spellings (one with a space, one with an underscore). It recursively deletes every subfolder
 * whose name starts with PhoneManager. It then removes the author folder itself only if no
 * subfolders or files remain. Each root has its own try block, and the base method runs last.
 */
using System;
using System.ComponentModel;
using System.Configuration.Install;

namespace PhoneManager
{
    /// <summary>
    /// RunInstaller(true) lets installer tooling such as InstallUtil or setup-project custom
    /// actions discover and run this class.
    /// </summary>
    [RunInstaller(true)]
    public class CustomInstall : Installer
    {
        protected override void OnBeforeUninstall(System.Collections.IDictionary savedState)
        {
            String sApData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            String sLApData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

            // A trailing backslash is appended so the later string concatenations form a valid
            // child path.
            if (!sApData.EndsWith("\\")) sApData += "\\";
            if (!sLApData.EndsWith("\\")) sLApData += "\\";

            //ApplicationData
            try
            {
                if (System.IO.Directory.Exists(sApData + "Sample Author"))
                {
                    // The pattern matches any subfolder whose name begins with PhoneManager, and
                    // the recursive flag deletes its contents too.
                    String[] DirList = System.IO.Directory.GetDirectories(sApData + "Sample Author\\", "PhoneManager*");
                    foreach (string Dir in DirList) System.IO.Directory.Delete(Dir, true);

                    // The author folder is deleted only when it has become empty, so subfolders or
                    // files that do not match the pattern are kept.
                    DirList = System.IO.Directory.GetDirectories(sApData + "Sample Author\\");
                    if (DirList == null || DirList.Length == 0)
                    {
                        String[] FileList = System.IO.Directory.GetFiles(sApData + "Sample Author\\");
                        if (FileList == null || FileList.Length == 0) System.IO.Directory.Delete(sApData + "Sample Author", true);
                    }
                }

                if (System.IO.Directory.Exists(sApData + "Sample_Author"))
                {
                    String[] DirList = System.IO.Directory.GetDirectories(sApData + "Sample_Author\\", "PhoneManager*");
                    foreach (string Dir in DirList) System.IO.Directory.Delete(Dir, true);

                    DirList = System.IO.Directory.GetDirectories(sApData + "Sample_Author\\");
                    if (DirList == null || DirList.Length == 0)
                    {
                        String[] FileList = System.IO.Directory.GetFiles(sApData + "Sample_Author\\");
                        if (FileList == null || FileList.Length == 0) System.IO.Directory.Delete(sApData + "Sample_Author", true);
                    }
                }
            }
            catch (Exception ex)
            {
                // The message goes to SharedLib.MsgErro instead of being rethrown, so uninstall
                // continues. A failure here skips the rest of this block, but the
                // LocalApplicationData block still runs.
                SharedLib.MsgErro(ex.Message);
            }

            //LocalApplicationData
            try
            {
                // These are the same steps as above, applied under LocalApplicationData.
                if (System.IO.Directory.Exists(sLApData + "Sample Author"))
                {
                    String[] DirList = System.IO.Directory.GetDirectories(sLApData + "Sample Author\\", "PhoneManager*");
                    foreach (string Dir in DirList) System.IO.Directory.Delete(Dir, true);

                    DirList = System.IO.Directory.GetDirectories(sLApData + "Sample Author\\");
                    if (DirList == null || DirList.Length == 0)
                    {
                        String[] FileList = System.IO.Directory.GetFiles(sLApData + "Sample Author\\");
                        if (FileList == null || FileList.Length == 0) System.IO.Directory.Delete(sLApData + "Sample Author", true);
                    }
                }

                if (System.IO.Directory.Exists(sLApData + "Sample_Author"))
                {
                    String[] DirList = System.IO.Directory.GetDirectories(sLApData + "Sample_Author\\", "PhoneManager*");
                    foreach (string Dir in DirList) System.IO.Directory.Delete(Dir, true);

                    DirList = System.IO.Directory.GetDirectories(sLApData + "Sample_Author\\");
                    if (DirList == null || DirList.Length == 0)
                    {
                        String[] FileList = System.IO.Directory.GetFiles(sLApData + "Sample_Author\\");
                        if (FileList == null || FileList.Length == 0) System.IO.Directory.Delete(sLApData + "Sample_Author", true);
                    }
                }
            }
            catch (Exception ex)
            {
                SharedLib.MsgErro(ex.Message);
            }

            // The base method raises the BeforeUninstall event, so it is called after the cleanup.
            base.OnBeforeUninstall(savedState);
        }
    }
}
