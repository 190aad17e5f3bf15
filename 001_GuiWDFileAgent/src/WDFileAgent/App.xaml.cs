using System.IO;
using System.Windows;

[assembly: log4net.Config.XmlConfigurator(Watch = true)]

namespace WDFileAgent.Gui
{
    public partial class App : Application
    {
        public App()
        {
            // the folder of the database, the settings and the logs
            Directory.CreateDirectory(PathHelper.GetPathLogDir());

            InitializeComponent();
        }
    }
}
