/*
 * View model of the about window. On initialization it composes one line from the application
 * name, the version and the build date, and Escape closes the window.
 */
using System.IO;
using System.Reflection;
using Caliburn.Micro;
using System;
using System.Windows.Input;
using WDFileAgent.Gui.Properties;

namespace WDFileAgent.Gui
{
    public class AboutViewModel : ScreenBase
    {
        readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(AboutViewModel));
        string version;

        public AboutViewModel(SimpleContainer container, IWindowManager windowManager)
        {
        }

        
        public string Version
        {
            get
            {
                return version;
            }
            set
            {
                version = value;
                this.NotifyOfPropertyChange(() => Version);
            }
        }

        protected override void OnInitialize()
        {
            base.OnInitialize();

            var version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;

            this.Version = string.Format("{0}  {1} {2}.{3}.{4}  -  {5}",
                Resources.AppName, Resources.Version, version.Major, version.Minor, version.Build, File.GetCreationTime(Assembly.GetExecutingAssembly().Location).ToShortDateString());
        }

        public void KeyUp(KeyEventArgs keyArgs)
        {
            try
            {
                // A null argument and any exception are ignored, and other keys do nothing.
                if (keyArgs != null)
                {
                    if (keyArgs.Key == Key.Escape)
                    {
                        CloseWindow();
                    }
                }
            }
            catch
            { }
        }
    }
}
