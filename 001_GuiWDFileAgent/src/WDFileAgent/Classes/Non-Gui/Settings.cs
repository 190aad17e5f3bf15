/*
 * Root object of the settings file, with General created up front.
 */
namespace WDFileAgent.Gui
{
    public class Settings
    {
        public Settings()
        {
            General = new GeneralSettings();
        }

        public GeneralSettings General { get; set; }
    }
}
