/*
 * Fixed strings of the program; PathHelper builds the data, log and database paths from
 * CompanyDirectoryName, AppNameWithoutSpace and Logs.
 */
namespace WDFileAgent.Gui
{
    public class Constants
    {
        public const string DEFAULT_PASSWORD_USER = "usr";
        public const string AppNameWithoutSpace = "WDFileAgent";

        public const string CompanyDirectoryName = "BrasaLor";
        public const string DbFile = "WDFileAgent.mdf";
        public const string Logs = "Logs";
        public const string BackUp = "Backup";
        public const string IMEI = "WDFileAgent";
    }
}
