/*
 * Kinds of log message: three levels and an Empty kind.
 */
namespace WDFileAgent.Gui
{
    public enum LogMessageType
    {
        Info,
        Warning,
        Error,
        Empty
    }
}
