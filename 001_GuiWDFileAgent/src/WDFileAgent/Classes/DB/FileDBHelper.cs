using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using BrasaLor.Webdispecink.Api;
using BrasaLor.Webdispecink.Api.Types;
using log4net;
using WDFileAgent.Gui.Properties;

namespace WDFileAgent.Gui
{
    /// <summary>
    /// The program's work with Webdispecink: the sign-in check and the download of the company's
    /// DDD files into a folder, each recorded in the FileDDD table.
    /// </summary>
    public class FileDBHelper
    {
        /// <summary>
        /// Dates sent to the service as 14 digits, year to second with a 24-hour clock. The
        /// invariant culture keeps the text the same on every system.
        /// </summary>
        const string dFormatLastUpdate = "yyyyMMddHHmmss";

        readonly ILog log = LogManager.GetLogger(typeof(FileDBHelper));

        /// <summary>
        /// Address of the Webdispecink SOAP service; null keeps the library's address.
        /// </summary>
        public string ServiceUrl { get; set; }

        /// <summary>
        /// Checks the company, user name and password against the service and, when they are right,
        /// keeps them in Instances.Instance.LoggedUser.
        /// </summary>
        public async Task<bool> LoginAsync(string company, string userName, string password)
        {
            var client = new WebdispecinkClient();
            // Applied before the call, so a set ServiceUrl is also used for the sign-in check.
            this.SetUrl(client);

            var success = await client.LoginSuccessAsync(userName, password, company).ConfigureAwait(false);
            if (success)
            {
                // Kept here because DownloadIntervalAsync passes company, name and password to the
                // proxy on every download.
                Instances.Instance.LoggedUser = new LoggedUser(company, userName, password);
            }

            return success;
        }

        /// <summary>
        /// Downloads the files that are new since the last download (State.LastDownload; the last six months
        /// the first time) and keeps the time of this download when the file list could be had.
        /// </summary>
        /// <returns>Number of files downloaded, -1 when the file list could not be had.</returns>
        public async Task<int> DownloadNewAsync(LoggedUser user, string folder, Action<LogItem> report)
        {
            DateTime dateFrom;
            using (var db = new ContextDB())
            {
                var state = db.State.FirstOrDefault();
                dateFrom = state != null ? state.LastDownload : DateTime.Now.AddMonths(-6);
            }

            // dateTo is taken before the download and saved as the next dateFrom. Files added
            // during the download therefore fall into the next interval too, and the IdFile check
            // skips any seen twice.
            var dateTo = DateTime.Now;
            var count = await this.DownloadIntervalAsync(user, dateFrom, dateTo, folder, report).ConfigureAwait(false);
            // On -1 LastDownload is left unchanged, so the same interval is tried again next time.
            // Files that failed one by one do not hold it back.
            if (count < 0)
            {
                return count;
            }

            using (var db = new ContextDB())
            {
                var state = db.State.FirstOrDefault();
                if (state == null)
                {
                    db.State.Add(new State { Id = 1, LastDownload = dateTo });
                }
                else
                {
                    state.LastDownload = dateTo;
                }

                db.SaveChanges();
            }

            return count;
        }

        /// <summary>
        /// Downloads the DDD files of a date interval into the folder: skips each whose IdFile is already
        /// in FileDDD, writes the others and records them; reports each file and each failure.
        /// </summary>
        /// <returns>Number of files downloaded, -1 when the file list could not be had.</returns>
        public async Task<int> DownloadIntervalAsync(LoggedUser user, DateTime dateFrom, DateTime dateTo, string folder, Action<LogItem> report)
        {
            this.Report(report, LogMessageType.Info, string.Format(Resources.DownloadStarted, dateFrom, dateTo));

            var client = new WebdispecinkClientProxy();
            client.Company = user.Company;
            client.Username = user.UserName;
            client.Password = user.Password;
            this.SetUrl(client);

            // Declared outside the try so the loop can use them; the catch returns before either
            // could be left unset.
            var files = new List<WDS_FileListItem>();
            HashSet<int> downloaded;
            try
            {
                files.AddRange(await client.GetFileListDDD_Async(
                    dateFrom.ToString(dFormatLastUpdate, CultureInfo.InvariantCulture),
                    dateTo.ToString(dFormatLastUpdate, CultureInfo.InvariantCulture),
                    0,
                    0).ConfigureAwait(false));

                using (var db = new ContextDB())
                {
                    downloaded = new HashSet<int>(db.FileDDD.Select(a => a.IdFile));
                }

                // Does nothing when the folder exists. Its failure counts like a failed file list
                // and returns -1.
                Directory.CreateDirectory(folder);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                this.Report(report, LogMessageType.Error, string.Format(Resources.ServiceError, ex.Message));
                return -1;
            }

            var count = 0;
            // Add returns false for an IdFile already recorded or already met earlier in this
            // list, so duplicates are skipped. Because Where is lazy, Add also marks files that
            // then fail, so they are not retried in this run.
            foreach (var file in files.Where(a => downloaded.Add(a.IdFile)))
            {
                try
                {
                    var content = await client.GetFileDDD_Async(file.IdFile).ConfigureAwait(false);
                    // GetFileName drops any folder part of the server's name, so the file lands
                    // directly in folder. An existing file of that name is kept, yet still
                    // recorded and counted.
                    FileHelper.Base64ToFile(Path.Combine(folder, Path.GetFileName(file.FileName)), content);

                    using (var db = new ContextDB())
                    {
                        // Recorded only after the write succeeds, so a file that failed is tried
                        // again on a later download.
                        db.FileDDD.Add(new FileDDD(file));
                        db.SaveChanges();
                    }

                    count++;
                    this.Report(report, LogMessageType.Info, string.Format(Resources.FileDownloaded, file.FileName));
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                    this.Report(report, LogMessageType.Error, string.Format(Resources.FileNotDownloaded, file.FileName, ex.Message));
                }
            }

            this.Report(report, LogMessageType.Info, string.Format(Resources.DownloadFinished, count));
            return count;
        }

        private void SetUrl(WebdispecinkBase client)
        {
            if (this.ServiceUrl != null)
            {
                client.SoapClient.Url = this.ServiceUrl;
            }
        }

        /// <summary>
        /// After ConfigureAwait(false), report may run on a pool thread, so a caller that touches
        /// the UI must marshal itself.
        /// </summary>
        private void Report(Action<LogItem> report, LogMessageType type, string message)
        {
            log.Info(message);
            if (report != null)
            {
                report(new LogItem { Date = DateTime.Now, Type = type, Message = message });
            }
        }
    }
}
