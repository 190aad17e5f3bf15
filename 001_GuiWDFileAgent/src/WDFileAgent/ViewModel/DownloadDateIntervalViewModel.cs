/*
 * View model of the window that asks for a date interval to download. It opens with the display
 * range set to the last six months and both dates set to now. On OK it checks that the start is
 * not after the end, widens the two dates to whole days, passes them to the shared MainViewModel
 * and then closes. Escape closes the window without passing anything.
 */
using System;
using System.ComponentModel;
using System.Windows.Input;
using Caliburn.Micro;
using WDFileAgent.Gui.Properties;

namespace WDFileAgent.Gui
{
    public class DownloadDateIntervalViewModel : ScreenBase
    {
        readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(DownloadDateIntervalViewModel));

        private IWindowManager windowManager;
        private SimpleContainer container;
        private string error;
        private DateTime dateFrom;
        private DateTime dateTo;
        private DateTime displayDateStart;
        private DateTime displayDateEnd;

        public DownloadDateIntervalViewModel(SimpleContainer container, IWindowManager windowManager)
        {
            this.windowManager = windowManager;
            this.container = container;
        }

        #region Binding

        public string Error
        {
            get
            {
                return error;
            }
            set
            {
                error = value;
                this.NotifyOfPropertyChange(() => Error);
            }
        }
        public DateTime DateFrom
        {
            get
            {
                return dateFrom;
            }
            set
            {
                dateFrom = value;
                this.NotifyOfPropertyChange(() => DateFrom);
            }
        }

        public DateTime DateTo
        {
            get
            {
                return dateTo;
            }
            set
            {
                dateTo = value;
                this.NotifyOfPropertyChange(() => DateTo);
            }
        }

        public DateTime DisplayDateStart
        {
            get
            {
                return displayDateStart;
            }
            set
            {
                displayDateStart = value;
                this.NotifyOfPropertyChange(() => DisplayDateStart);
            }
        }
        public DateTime DisplayDateEnd
        {
            get
            {
                return displayDateEnd;
            }
            set
            {
                displayDateEnd = value;
                this.NotifyOfPropertyChange(() => DisplayDateEnd);
            }
        }
        #endregion


        protected override void OnInitialize()
        {
            base.OnInitialize();

            DisplayName = Resources.AppName + " - " + Resources.Download.ToUpper();

            // The display range runs from six months back to now; DateFrom and DateTo start as the
            // current moment, time included.
            DisplayDateStart = DateTime.Now.AddMonths(-6);

            DisplayDateEnd = DateTime.Now;
            DateFrom = DateTime.Now;
            DateTo = DateTime.Now;
        }
        protected override void OnDeactivate(bool close)
        {
            base.OnDeactivate(close);
        }

        #region CLick
        public void Ok_Click()
        {
            // The container returns the singleton MainViewModel registered by the bootstrapper.
            var mainViewModel = container.GetInstance(typeof(MainViewModel), null) as MainViewModel;
            // The comparison includes times; when the start is later, the error shows and the
            // window stays open with nothing passed on.
            if(dateFrom > dateTo)
            {
                Error = Resources.ErrorDateFromBiggerDateTo;
                return;
            }

            // Both dates are widened to whole days. For example, a start on the 3rd at 14:20 and
            // an end on the 5th at 09:00 become the 3rd at 00:00:00 and the 5th at 23:59:59, so
            // both boundary days are covered in full.
            var dateF = new DateTime(dateFrom.Year, dateFrom.Month, dateFrom.Day, 0, 0, 0);
            var dateT = new DateTime(DateTo.Year, DateTo.Month, DateTo.Day, 23, 59, 59);

            mainViewModel.DownloadIntervalDateConfirm(dateF, dateT);

            this.CloseWindow();
        }
        #endregion

        #region KeyPress

        public void KeyUp(KeyEventArgs keyArgs)
        {
            try
            {
                // A null argument and any exception are ignored; only Escape acts.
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

        #endregion
    }
}
