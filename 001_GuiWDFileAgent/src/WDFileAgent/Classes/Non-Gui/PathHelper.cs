/*
 * Builds the program's paths under the common application-data folder. The data folder is
 * CompanyDirectoryName and then AppNameWithoutSpace; it holds WDFileAgent.db and a Logs subfolder
 * for the log files. Nothing here creates a folder.
 */
using System;
using System.IO;

namespace WDFileAgent.Gui
{
    public static class PathHelper
    {
        public static string GetPathLogDir()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Constants.CompanyDirectoryName, Constants.AppNameWithoutSpace, Constants.Logs);
        }

        public static string GetProgramDataDir()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Constants.CompanyDirectoryName, Constants.AppNameWithoutSpace);
        }
        public static string GetDBPath()
        {
            return Path.Combine(GetProgramDataDir(), Constants.AppNameWithoutSpace + ".db");
        }
    }
}
