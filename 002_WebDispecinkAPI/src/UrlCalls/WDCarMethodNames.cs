namespace BrasaLor.Webdispecink.Api
{
    /// <summary>
    /// Methods of the cars resource
    /// </summary>
    public static class WDCarMethodNames
    {
        /// <summary>
        /// Method segments after the cars resource, giving a path such as cars/sytazo.
        /// </summary>
        public const string Sytazo = "sytazo";
        public const string PositionSytazo = "positionSytazo";
    }
}
