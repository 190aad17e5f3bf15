/*
 * View model of the login screen: the view binds company, user name and password, and Login checks
 * them asynchronously through FileDBHelper.LoginAsync. On success it opens the main window from
 * the container and closes itself. On refusal or an exception it only sets Error for the view and
 * stays open.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Controls;
using Caliburn.Micro;
using WDFileAgent.Gui.Properties;

namespace WDFileAgent.Gui
{
    public class LoginViewModel : ScreenBase
    {
        readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(LoginViewModel));

        private IWindowManager windowManager;
        private SimpleContainer container;
        private string company;
        private string userName;
        private string password;
        private string error;

        public LoginViewModel(SimpleContainer container, IWindowManager windowManager)
        {
            this.windowManager = windowManager;
            this.container = container;
        }

        #region Binding

        public string Company
        {
            get
            {
                return company;
            }
            set
            {
                company = value;
                this.NotifyOfPropertyChange(() => Company);
            }
        }

        public string UserName
        {
            get
            {
                return userName;
            }
            set
            {
                userName = value;
                this.NotifyOfPropertyChange(() => UserName);
            }
        }

        public string Password
        {
            get
            {
                return password;
            }
            set
            {
                password = value;
                this.NotifyOfPropertyChange(() => Password);
            }
        }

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
        #endregion


        protected override void OnInitialize()
        {
            base.OnInitialize();

            DisplayName = Resources.AppName + " - " + Resources.Login.ToUpper();
        }

        #region CLick
        /// <summary>
        /// Error is cleared first so an earlier message does not linger while the check runs. A
        /// false answer shows Resources.LoginFailed, while an exception is logged and shown with
        /// its message through Resources.ServiceError.
        /// </summary>
        public async Task Login()
        {
            Error = string.Empty;
            try
            {
                if (await new FileDBHelper().LoginAsync(Company, UserName, Password) == false)
                {
                    Error = Resources.LoginFailed;
                    return;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                Error = string.Format(Resources.ServiceError, ex.Message);
                return;
            }

            // Reached only after a successful login: the main view model comes from the container
            // and is shown in its own window before this screen closes.
            windowManager.ShowWindow(container.GetInstance(typeof(MainViewModel), null));

            this.CloseWindow();
        }

        /// <summary>
        /// The view passes the PasswordBox itself, so its Password is read here; any edit also
        /// clears the last error.
        /// </summary>
        public void PasswordChanged(PasswordBox source)
        {
            Password = source.Password;
            Error = string.Empty;
        }
        #endregion
    }
}
