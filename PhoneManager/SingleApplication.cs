using System;
using System.IO;

namespace PhoneManager
{
    /// <summary>
    /// One running copy per user: the first copy keeps a lock on a file of the user data folder
    /// until it exits. A named Mutex is not shared between Mono processes; a file lock is.
    /// </summary>
    internal static class SingleApplication
    {
        private static FileStream _lockFile;

        internal static bool IsAlreadyRunning()
        {
            try
            {
                Directory.CreateDirectory(SharedLib.UserDataFolder);
                _lockFile = new FileStream(Path.Combine(SharedLib.UserDataFolder, "PhoneManager.lock"), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);
                _lockFile.Lock(0, 1);
                return false;
            }
            catch (IOException)
            {
                if (_lockFile != null)
                    _lockFile.Dispose();
                return true;
            }
        }
    }
}
