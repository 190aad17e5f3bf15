/*
 * Entity for the single row that holds the end time of the last download.
 */
using System;

namespace WDFileAgent.Gui
{
    public class State
    {
        public int Id { get; set; }
        public DateTime LastDownload { get; set; }
    }
}
