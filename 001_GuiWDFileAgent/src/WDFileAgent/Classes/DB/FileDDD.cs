/*
 * Entity for one downloaded DDD file row; the second constructor copies a service file-list item
 * and stamps Date with the download time, which DeleteOldLogFilesDB later ages out.
 */
using System;

namespace WDFileAgent.Gui
{
    public class FileDDD
    {
        public int IdFile { get; set; }
        public int IdCar { get; set; }
        public int IdDriver { get; set; }
        public int IdUser { get; set; }
        public string FileName { get; set; }
        public int Type { get; set; }
        public DateTime OrigDate { get; set; }
        public DateTime? Date { get; set; }

        public FileDDD() { }

        public FileDDD(BrasaLor.Webdispecink.Api.Types.WDS_FileListItem file)
        {
            Date = DateTime.Now;
            FileName = file.FileName;
            IdCar = file.IdCar;
            IdDriver = file.IdDriver;
            IdFile = file.IdFile;
            IdUser = file.IdUser;
            Type = file.Type;
            DateTime orig;
            // If the text does not parse in the current culture, OrigDate stays DateTime.MinValue.
            DateTime.TryParse(file.OrigDate, out orig);
            OrigDate = orig;
        }
    }
}
