/*
 * One timestamped, typed message that FileDBHelper passes to its report callback.
 */
using System;

namespace WDFileAgent.Gui
{
    public class LogItem
    {
        public DateTime Date { get; set; }
        public LogMessageType Type { get; set; }
        public string Message { get; set; }
    }
}
