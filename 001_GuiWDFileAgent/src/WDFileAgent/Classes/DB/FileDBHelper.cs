using log4net;
using WDFileAgent.Gui.Properties;

namespace WDFileAgent.Gui
{
    public class FileDBHelper
    {
        const string dFormatLastUpdate = "yyyyMMddHHmmss";

        readonly ILog log = LogManager.GetLogger(typeof(FileDBHelper));
    }
}
