using System;
using System.IO;

namespace IncircuitScope.Settings {
    /// <summary>
    /// Per-user files, kept in an "IncircuitScope" folder under the user's application data
    /// folder (under Mono $XDG_CONFIG_HOME or $HOME/.config). The folder is created by the first
    /// INI write.
    /// </summary>
    public static class ApplicationSettingsData {
        private static string UserFolder {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "IncircuitScope"); }
        }

        public static string UserAppINIFile {
            get { return Path.Combine(UserFolder, "IncircuitScope.ini"); }
        }

        public static string DefaultProjectFile {
            get { return Path.Combine(UserFolder, "Default.env"); }
        }
    }
}
