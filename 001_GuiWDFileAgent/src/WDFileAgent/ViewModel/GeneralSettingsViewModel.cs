/*
 * View model of the settings window. OnInitialize copies the general settings from SettingsManager
 * into bound properties and adds the fixed language list and the log folder path. When the window
 * closes, OnDeactivate writes the values back and saves them. Save_Click checks the password pair
 * before closing, the click handlers pick the temporary folder or open the log folder, and Escape
 * closes the window.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Windows.Input;
using Caliburn.Micro;
using Microsoft.WindowsAPICodePack.Dialogs;
using MahApps.Metro.Controls;
using WDFileAgent.Gui.Properties;
using System.Diagnostics;
using System.Windows;

namespace WDFileAgent.Gui
{
    public class GeneralSettingsViewModel : ScreenBase
    {
        readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(GeneralSettingsViewModel));

        private IWindowManager windowManager;
        private SimpleContainer container;
        /// <summary>
        /// Backing fields of the bound properties; none of them reaches the settings until the
        /// window closes.
        /// </summary>
        private string filePathTempDir;
        private string newUserPassword;
        private string newUserConfirmPassword;
        private string error;
        private string appLicenceKey;
        private string fileLogDir;

        private ObservableCollection<string> languages;
        private string choosenLanguage;

        public GeneralSettingsViewModel(SimpleContainer container, IWindowManager windowManager)
        {
            this.windowManager = windowManager;
            this.container = container;
        }

        #region Binding

        /// <summary>
        /// This value is only shown: it always comes from PathHelper and is not written back on
        /// close.
        /// </summary>
        public string FileLogDir
        {
            get
            {
                return fileLogDir;
            }
            set
            {
                fileLogDir = value;
                this.NotifyOfPropertyChange(() => FileLogDir);
            }
        }
        public string FilePathTempDir
        {
            get
            {
                return filePathTempDir;
            }
            set
            {
                filePathTempDir = value;
                this.NotifyOfPropertyChange(() => FilePathTempDir);
            }
        }

        /// <summary>
        /// Not loaded from the settings, so both password entries start as null when the window
        /// opens.
        /// </summary>
        public string NewUserPassword
        {
            get
            {
                return newUserPassword;
            }
            set
            {
                newUserPassword = value;
                this.NotifyOfPropertyChange(() => NewUserPassword);
            }
        }
        public string NewUserConfirmPassword
        {
            get
            {
                return newUserConfirmPassword;
            }
            set
            {
                newUserConfirmPassword = value;
                this.NotifyOfPropertyChange(() => NewUserConfirmPassword);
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
        
        public ObservableCollection<string> Languages
        {
            get
            {
                return languages;
            }
            set
            {
                languages = value;
                this.NotifyOfPropertyChange(() => Languages);
            }
        }
        public string ChoosenLanguage
        {
            get
            {
                return choosenLanguage;
            }
            set
            {
                choosenLanguage = value;
                this.NotifyOfPropertyChange(() => ChoosenLanguage);
            }
        }

        public string AppLicenceKey
        {
            get
            {
                return appLicenceKey;
            }
            set
            {
                appLicenceKey = value;
                this.NotifyOfPropertyChange(() => AppLicenceKey);
            }
        }
        #endregion


        protected override void OnInitialize()
        {
            base.OnInitialize();

            DisplayName = Resources.AppName + " - " + Resources.Settings.ToUpper();
            
            FilePathTempDir = SettingsManager.Instance.Settings.General.SettingsTempDir;
            FileLogDir = PathHelper.GetPathLogDir();

            // The three display names are fixed here; ChoosenLanguage is taken from the settings
            // without being checked against them.
            Languages = new ObservableCollection<string>() { "Česky", "Slovensky", "English" };
            ChoosenLanguage = SettingsManager.Instance.Settings.General.Language;
            AppLicenceKey = SettingsManager.Instance.Settings.General.AppLicenceKey;
        }
        protected override void OnDeactivate(bool close)
        {
            // Runs for any close, whether it comes through Save_Click, Escape or another path; a
            // deactivation that does not close saves nothing.
            if (close)
            {
                // A new GeneralSettings object replaces the stored one, with only these four
                // properties assigned. The new password is taken when the two entries are equal;
                // otherwise the stored NewUserPasword is kept, so a mismatch on close loses only
                // the password change.
                SettingsManager.Instance.Settings.General = new GeneralSettings()
                {
                    NewUserPasword = NewUserConfirmPassword == NewUserPassword ? NewUserPassword : SettingsManager.Instance.Settings.General.NewUserPasword,
                    SettingsTempDir = FilePathTempDir,
                    Language = ChoosenLanguage,
                    AppLicenceKey = AppLicenceKey,
                };

                // SaveOptions runs after the replacement, so the new values are the ones
                // persisted.
                SettingsManager.Instance.SaveOptions();
            }
            
            base.OnDeactivate(close);
        }

        #region CLick
        /// <summary>
        /// The folder picker opens at the current temporary folder; Cancel leaves FilePathTempDir
        /// unchanged.
        /// </summary>
        public void FilePath_Click()
        {
            var dialog = new CommonOpenFileDialog();
            dialog.IsFolderPicker = true;
            dialog.InitialDirectory = this.FilePathTempDir;

            if (dialog.ShowDialog() == CommonFileDialogResult.Ok)
            {
                FilePathTempDir = dialog.FileName;
            }
        }
        public void Save_Click()
        {
            // A mismatch shows the error and keeps the window open; a match closes the window, and
            // OnDeactivate then stores the values.
            if (NewUserConfirmPassword != NewUserPassword)
            {
                Error = Resources.PasswordNotSameMsg;
                return;
            }

            this.CloseWindow();
        }
        /// <summary>
        /// Clears Error whatever the context, so an earlier message disappears.
        /// </summary>
        public void ExecuteFilterView(ActionExecutionContext context)
        {
            Error = string.Empty;
        }

        public void OpenLogDirectory()
        {
            try
            {
                var pathDir = PathHelper.GetPathLogDir();
                var info = new DirectoryInfo(pathDir);
                // The log folder is created when it is missing, so Process.Start has a folder to
                // open; passing a folder path opens it in the shell. Any error is ignored.
                if(info.Exists == false)
                {
                    info.Create();
                }
                Process.Start(pathDir);
            }
            catch
            { }
        }
        #endregion

        #region KeyPress
        public void KeyUp(KeyEventArgs keyArgs)
        {
            try
            {
                // A null argument and any exception are ignored; Escape makes the same CloseWindow
                // call as Save_Click, so OnDeactivate saves here too.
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
