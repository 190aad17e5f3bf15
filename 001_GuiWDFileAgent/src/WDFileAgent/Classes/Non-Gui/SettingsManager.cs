/*
 * Loads the settings from an XML file when the manager is built, and writes them back through
 * XmlSerializer when SaveOptions is called. A lazily created shared instance uses Settings.xml in
 * the program-data folder, while the public constructor accepts any path. Loading and saving both
 * log any exception instead of throwing it. A missing, unreadable or malformed file therefore
 * yields default settings, and a failed save leaves the caller unaware.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using log4net;

namespace WDFileAgent.Gui
{
    /// <summary>
    /// Keeps the program's settings in an XML file in the program-data folder.
    /// </summary>
    public class SettingsManager
    {
        public const string SettingsFileName = "Settings.xml";

        static readonly object sync = new object();
        /// <summary>
        /// Marked volatile so that a thread reading it outside the lock sees a fully published
        /// instance.
        /// </summary>
        private static volatile SettingsManager instance;

        readonly ILog log = LogManager.GetLogger(typeof(SettingsManager));
        private readonly string path;

        public SettingsManager(string path)
        {
            this.path = path;
            this.Settings = this.LoadOptions();
        }

        public static SettingsManager Instance
        {
            get
            {
                // The first check skips the lock once the instance exists. The second check,
                // inside the lock, stops two threads that both saw null from each building an
                // instance.
                if (instance == null)
                {
                    lock (sync)
                    {
                        if (instance == null)
                        {
                            instance = new SettingsManager(Path.Combine(PathHelper.GetProgramDataDir(), SettingsFileName));
                        }
                    }
                }

                return instance;
            }
        }

        public Settings Settings { get; private set; }

        public void SaveOptions()
        {
            try
            {
                // The folder is created first because File.Create fails when it is missing.
                Directory.CreateDirectory(Path.GetDirectoryName(this.path));

                var serializer = new XmlSerializer(typeof(Settings));
                using (var stream = File.Create(this.path))
                {
                    serializer.Serialize(stream, this.Settings);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        private Settings LoadOptions()
        {
            try
            {
                if (File.Exists(this.path))
                {
                    var serializer = new XmlSerializer(typeof(Settings));
                    using (var stream = File.OpenRead(this.path))
                    {
                        return (Settings)serializer.Deserialize(stream);
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }

            return new Settings();
        }
    }
}
