/*
 * Screen model of the main window. It titles the window with the app name and the signed-in user's
 * company, opens dialogs resolved from the container, and runs downloads through FileDBHelper.
 * Both download entry points hand a delegate to Download, which blocks re-entry with IsBusy,
 * separates runs with an empty log line and turns any exception into an error entry. Messages
 * reach LogItems through AddLogItem, which posts each add to the UI thread.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Caliburn.Micro;
using WDFileAgent.Gui.Properties;

namespace WDFileAgent.Gui
{
    public class MainViewModel : ScreenBase
    {
        readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(MainViewModel));

        private IWindowManager windowManager;
        private SimpleContainer container;
        private ObservableCollection<LogItem> logItems = new ObservableCollection<LogItem>();
        private bool isBusy;

        public MainViewModel(SimpleContainer container, IWindowManager windowManager)
        {
            this.windowManager = windowManager;
            this.container = container;
        }

        #region Binding

        public ObservableCollection<LogItem> LogItems
        {
            get
            {
                return logItems;
            }
            set
            {
                logItems = value;
                this.NotifyOfPropertyChange(() => LogItems);
            }
        }

        public bool IsBusy
        {
            get
            {
                return isBusy;
            }
            set
            {
                isBusy = value;
                this.NotifyOfPropertyChange(() => IsBusy);
                // IsNotBusy is derived from isBusy, so it must be announced too, or bindings on it
                // would go stale.
                this.NotifyOfPropertyChange(() => IsNotBusy);
            }
        }

        public bool IsNotBusy
        {
            get
            {
                return !isBusy;
            }
        }
        #endregion


        protected override void OnInitialize()
        {
            base.OnInitialize();

            // Reads the signed-in user's company, so the user must be set before this screen
            // initializes.
            DisplayName = Resources.AppName + " - " + Instances.Instance.LoggedUser.Company;
        }

        #region CLick
        public async void Download_Click()
        {
            await Download(helper => helper.DownloadNewAsync(Instances.Instance.LoggedUser, SettingsManager.Instance.Settings.General.SettingsTempDir, AddLogItem));
        }

        public void DownloadInterval_Click()
        {
            windowManager.ShowDialog(container.GetInstance(typeof(DownloadDateIntervalViewModel), null));
        }

        public void Settings_Click()
        {
            windowManager.ShowDialog(container.GetInstance(typeof(GeneralSettingsViewModel), null));
        }

        public void About_Click()
        {
            windowManager.ShowDialog(container.GetInstance(typeof(AboutViewModel), null));
        }
        #endregion

        /// <summary>
        /// Downloads the files of the interval confirmed in DownloadDateIntervalViewModel.
        /// </summary>
        public async void DownloadIntervalDateConfirm(DateTime from, DateTime to)
        {
            await Download(helper => helper.DownloadIntervalAsync(Instances.Instance.LoggedUser, from, to, SettingsManager.Instance.Settings.General.SettingsTempDir, AddLogItem));
        }

        private async Task Download(Func<FileDBHelper, Task<int>> download)
        {
            // A second request while a download runs is dropped, not queued; IsBusy is reset only
            // in the finally below.
            if (IsBusy)
            {
                return;
            }

            IsBusy = true;
            // Example: after a first run left three entries, the next run first adds an
            // Empty-typed entry, so the log shows a gap.
            if (LogItems.Count > 0)
            {
                // an empty line between two downloads
                AddLogItem(new LogItem { Date = DateTime.Now, Type = LogMessageType.Empty, Message = string.Empty });
            }

            try
            {
                // The count the helper returns is not used; only the progress callback and
                // exceptions reach the log.
                await download(new FileDBHelper());
            }
            catch (Exception ex)
            {
                log.Error(ex);
                AddLogItem(new LogItem { Date = DateTime.Now, Type = LogMessageType.Error, Message = ex.Message });
            }
            finally
            {
                // Runs on success and on failure, so IsBusy never stays set after a failed
                // download.
                IsBusy = false;
            }
        }

        private void AddLogItem(LogItem item)
        {
            // Messages may be reported off the UI thread, and bound views expect the collection to
            // change on the UI thread, so the add is posted there.
            Execute.OnUIThread(() => LogItems.Add(item));
        }
    }
}
