/*
 * Constant strings naming the methods of the sp resource. Values keep their exact case (ChgUnit,
 * logbookChange), and some differ from their constant's name: getStaDrivers holds "stadrivers".
 */
namespace BrasaLor.Webdispecink.Api
{
    /// <summary>
    /// Methods of the service partner resource (sp)
    /// </summary>
    public static class SPMethodNames
    {
        public const string SPUpdateUser = "users";
        public const string getStaDrivers = "stadrivers";
        public const string getLogBookChange = "logbookChange";
        public const string setCarPhone = "setCarPhone";
        public const string SPChgUnit = "ChgUnit";
        public const string setCarPeriph = "setCarPeriph";
        public const string getCarInfoB = "carInfoB";
    }
}
