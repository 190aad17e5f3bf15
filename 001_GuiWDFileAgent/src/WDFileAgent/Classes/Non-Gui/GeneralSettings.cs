/*
 * Holds the general settings with their defaults. When XmlSerializer reads a file, it runs this
 * constructor first, so the defaults stay for any property the file leaves out.
 */
using System.IO;

namespace WDFileAgent.Gui
{
    public class GeneralSettings
    {
        public GeneralSettings()
        {
            NewUserPasword = Constants.DEFAULT_PASSWORD_USER;
            // The default folder is a subfolder of the temp path that Path.GetTempPath reports.
            SettingsTempDir = Path.Combine(Path.GetTempPath(), Constants.AppNameWithoutSpace);
            Language = "English";
            AppLicenceKey = string.Empty;
        }

        public string NewUserPasword { get; set; }

        /// <summary>
        /// Folder the downloaded DDD files are written into.
        /// </summary>
        public string SettingsTempDir { get; set; }

        public string Language { get; set; }

        public string AppLicenceKey { get; set; }
    }
}
