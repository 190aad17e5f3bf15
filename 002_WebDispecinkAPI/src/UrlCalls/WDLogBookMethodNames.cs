namespace BrasaLor.Webdispecink.Api
{
    /// <summary>
    /// Methods of the logbook resource
    /// </summary>
    public static class WDLogBookMethodNames
    {
        /// <summary>
        /// The same text as WDClassNames.SP, but used here as the method, giving logbook/sp.
        /// </summary>
        public const string CarLogBookSP = "sp";
    }
}
