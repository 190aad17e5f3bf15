namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// Plain data holder for one route with its car, drivers, start and end points and dates. It
    /// also holds nested arrays of stops, messages, positions, tank stations, files and waypoints.
    /// Each array property starts null, so readers must check it before iterating.
    /// </summary>
    public class WDS_OptimalRouteFullItem
    {
        public int IdDelivery { get; set; }
        public int IdRoute { get; set; }
        public string RouteName { get; set; }
        public int IdCar { get; set; }
        public int Status { get; set; }
        public string CarIdentifikator { get; set; }
        public string Driver { get; set; }
        public float FromEw { get; set; }
        public float FromEl { get; set; }
        public string FromPlace { get; set; }
        public float ToEw { get; set; }
        public float ToEl { get; set; }
        public string ToPlace { get; set; }
        public float Weight { get; set; }
        public float Capacity { get; set; }
        public float Distance { get; set; }
        public string DateRoute { get; set; }
        public string DateStart { get; set; }
        public string DateEnd { get; set; }
        public string Sendtime { get; set; }
        public string Note { get; set; }
        public string ReadTime { get; set; }
        public string AccTime { get; set; }
        public string ReTime { get; set; }
        public string UpdateTime { get; set; }
        public string StartTime { get; set; }
        public string EndTime { get; set; }
        /// <summary>
        /// StopCount is a separate int, not derived from StopList, so the two can differ if only
        /// one of them is set.
        /// </summary>
        public int StopCount { get; set; }
        public WDS_OptimalRouteStopFullItem[] StopList { get; set; }
        public WDS_OptimalRouteStopActionMessItem[] OtherMessList { get; set; }
        public int IdDriver { get; set; }
        public int IdDriver2 { get; set; }
        public string Driver2 { get; set; }
        /// <summary>
        /// Each RoutePos entry is a WDS_OptimalRoutePosItem carrying its own IdRoute and IdStop, so
        /// positions can be matched back to this route and to its stops by id.
        /// </summary>
        public WDS_OptimalRoutePosItem[] RoutePos { get; set; }
        public WDS_TankStationItem[] TankStation { get; set; }
        public WDS_OptimalRouteFileItem[] Files { get; set; }
        /// <summary>
        /// Routepoints is a plain string beside the ToWaypointList array, and nothing here keeps
        /// the two consistent.
        /// </summary>
        public string Routepoints { get; set; }
        public WDS_RoutePlanWaypointItem[] ToWaypointList { get; set; }
    }
}
