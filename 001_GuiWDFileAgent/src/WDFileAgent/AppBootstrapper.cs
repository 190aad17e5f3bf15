/*
 * Starts the WPF application through Caliburn.Micro. Configure fills a SimpleContainer, and the
 * last three overrides hand that container to Caliburn for resolving view models and services.
 * OnStartup prepares the local SQLite database, writes the running version into it, and trims old
 * log files and old FileDDD rows before it shows the login window. The steps keep that order
 * because UpdateVersion and DeleteOldLogFilesDB open ContextDB against the file that CheckDatabase
 * may create.
 */
using System;
using System.Linq;
using System.Reflection;
using Caliburn.Micro;
using System.Windows;
using System.Collections.Generic;
using WDFileAgent.Gui.Properties;

namespace WDFileAgent.Gui
{
    public class AppBootstrapper : BootstrapperBase
    {
        readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(AppBootstrapper));
        SimpleContainer container;

        /// <summary>
        /// base(true) ties the bootstrapper to the WPF Application so that OnStartup runs when it
        /// starts up, and Initialize calls Configure.
        /// </summary>
        public AppBootstrapper() : base(true)
        {
            Initialize();
        }

        protected override void Configure()
        {
            base.Configure();

            container = new SimpleContainer();

            // Registers the container itself, so view models that take a SimpleContainer in their
            // constructor receive this one.
            this.container.Instance(container);
            this.container.Singleton<IWindowManager, WindowManager>();
            this.container.Singleton<IEventAggregator, EventAggregator>();

            container.RegisterPerRequest(typeof(LoginViewModel), null, typeof(LoginViewModel));
            // MainViewModel is the only singleton: each request returns the same instance, while
            // the other view models are built anew each time.
            container.RegisterSingleton(typeof(MainViewModel), null, typeof(MainViewModel));
            container.RegisterPerRequest(typeof(AboutViewModel), null, typeof(AboutViewModel));
            container.RegisterPerRequest(typeof(GeneralSettingsViewModel), null, typeof(GeneralSettingsViewModel));
            container.RegisterPerRequest(typeof(DownloadDateIntervalViewModel), null, typeof(DownloadDateIntervalViewModel));
        }
        protected override void OnStartup(object sender, StartupEventArgs e)
        {
            try
            {
                log.Info(MethodBase.GetCurrentMethod().Name);

                this.CheckDatabase();
                // UpdateVersion and DeleteOldLogFilesDB log their own errors, and
                // DeleteOldLogFiles works on a background task, so a failure in them does not stop
                // startup.
                this.UpdateVersion();
                this.DeleteOldLogFiles();
                this.DeleteOldLogFilesDB();

                DisplayRootViewFor<LoginViewModel>();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Resources.AppName, MessageBoxButton.OK, MessageBoxImage.Error);
                Application.Shutdown();
            }
        }

        private void CheckDatabase()
        {
            // Once this is set, connection strings that use |DataDirectory| resolve to the
            // program-data folder.
            var dbPath = PathHelper.GetProgramDataDir();
            AppDomain.CurrentDomain.SetData("DataDirectory", dbPath);

            var dbFile = PathHelper.GetDBPath();
            var dbFileInfo = new System.IO.FileInfo(dbFile);

            // Tables are created only with a new file; an existing file is used as it is.
            if (dbFileInfo.Exists == false)
            {
                log.Info("Create database");
                System.Data.SQLite.SQLiteConnection.CreateFile(dbFile);

                using (var connection = new System.Data.SQLite.SQLiteConnection("Data Source=" + dbFile))
                {
                    connection.Open();
                    {
                        // The tables match the State, Info and FileDDD entities that ContextDB
                        // maps.
                        var stateCmd = new System.Data.SQLite.SQLiteCommand("CREATE TABLE State (Id INT NOT NULL UNIQUE, LastDownload DATETIME NOT NULL, PRIMARY KEY(Id));", connection);
                        stateCmd.ExecuteNonQuery();

                        var infoCmd = new System.Data.SQLite.SQLiteCommand("CREATE TABLE Info ([Id] INT NOT NULL UNIQUE, AppVersion NCHAR(30) NULL, PRIMARY KEY(Id));", connection);
                        infoCmd.ExecuteNonQuery();

                        var fileDDDCmd = new System.Data.SQLite.SQLiteCommand("CREATE TABLE FileDDD(IdFile INT NOT NULL UNIQUE, IdCar INT NOT NULL, IdDriver INT NOT NULL, IdUser INT NOT NULL, FileName NVARCHAR(70) NOT NULL, Type INT NOT NULL, OrigDate DATETIME NOT NULL, Date DATETIME NULL, PRIMARY KEY(IdFile))", connection);
                        fileDDDCmd.ExecuteNonQuery();
                    }
                }
            }
        }
        private void UpdateVersion()
        {
            try
            {
                log.Info(MethodBase.GetCurrentMethod().Name);

                var version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                var vers = String.Format("{0}.{1}.{2}.{3}", version.Major, version.Minor, version.Build, version.Revision);

                using (var db = new ContextDB())
                {
                    // Info keeps one row: it is added with Id 1 the first time and overwritten
                    // afterwards.
                    var info = db.Info.FirstOrDefault();
                    if (info == null)
                    {
                        db.Info.Add(new Info { Id = 1, AppVersion = vers });
                    }
                    else
                    {
                        info.AppVersion = vers;
                    }

                    db.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }
        private void DeleteOldLogFiles()
        {
            log.Info(MethodBase.GetCurrentMethod().Name);

            // The task is not awaited, so startup goes on at once; every error, whether for one
            // file or for the whole folder, is ignored.
            System.Threading.Tasks.Task.Run(() =>
            {
                try
                {
                    var pathDir = PathHelper.GetPathLogDir();
                    // A file last written seven months ago is deleted; one written five months ago
                    // is kept.
                    var dateLastTime = DateTime.Now.AddMonths(-6);

                    foreach (var f in System.IO.Directory.GetFiles(pathDir))
                    {
                        var fileInfo = new System.IO.FileInfo(f);
                        if (fileInfo.LastWriteTime < dateLastTime)
                        {
                            try { fileInfo.Delete(); }
                            catch { }
                        }
                    }
                }
                catch { }
            });
        }
        private void DeleteOldLogFilesDB()
        {
            log.Info(MethodBase.GetCurrentMethod().Name);

            try
            {
                var date = DateTime.Now.AddMonths(-6);

                using (var db = new ContextDB())
                {
                    // Rows with a null Date are not matched. Once a row is removed, its IdFile no
                    // longer counts as downloaded in FileDBHelper.
                    db.FileDDD.RemoveRange(db.FileDDD.Where(a => a.Date < date));
                    db.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        /// <summary>
        /// Caliburn resolves and injects through these three, so every type it needs must be
        /// registered in Configure.
        /// </summary>
        protected override object GetInstance(Type serviceType, string key)
        {
            return container.GetInstance(serviceType, key);
        }
        protected override IEnumerable<object> GetAllInstances(Type serviceType)
        {
            return container.GetAllInstances(serviceType);
        }
        protected override void BuildUp(object instance)
        {
            container.BuildUp(instance);
        }
    }
}
