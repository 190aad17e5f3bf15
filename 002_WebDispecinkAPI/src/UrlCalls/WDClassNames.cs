/*
 * Constant resource names that follow the base address in URL calls. Values are sent as written
 * and often differ from the constant's name: FuelCard holds "fuelcards", CarParams holds
 * "carsparams", and RouteState keeps its capital S.
 */
namespace BrasaLor.Webdispecink.Api
{
    /// <summary>
    /// Resources of the URL calls (address segment after the base address)
    /// </summary>
    public static class WDClassNames
    {
        public const string File = "files";
        /// <summary>
        /// Holds the same text as WDLogBookMethodNames.CarLogBookSP, but the two are separate
        /// constants, so changing one leaves the other as it is.
        /// </summary>
        public const string SP = "sp";
        public const string LogBook = "logbook";
        public const string Company = "company";
        public const string Login = "login";
        public const string CarPeriph = "carperiph";
        public const string Cars = "cars";
        public const string Custom = "custom";
        public const string DriverDiet = "driverdiet";
        public const string AnalysisRoute = "analysisroute";
        public const string FuelCard = "fuelcards";
        public const string CarRentalOrder = "carrentalorder";
        public const string ShellCmdToUnit = "shellcmdtounit";
        public const string ShellCmdUnitResult = "shellcmdunitresult";
        public const string CarParams = "carsparams";
        public const string ContainersPositions = "containerspositions";
        public const string RouteState = "routeState";
        public const string LandCrop = "landcrop";
    }
}
