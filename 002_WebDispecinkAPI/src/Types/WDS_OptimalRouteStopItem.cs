namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// Flat form of a route stop that carries IdRoute and IdDelivery instead of nested arrays, so
    /// it can be matched to a route and a delivery by id. Apart from those two ids, its fields
    /// match WDS_OptimalRouteStopFullItem minus ReachTime, MStart, ComType, ComCode and the three
    /// arrays.
    /// </summary>
    public class WDS_OptimalRouteStopItem
    {
        public int IdStop { get; set; }
        public int IdRoute { get; set; }
        public int IdDelivery { get; set; }
        /// <summary>
        /// StopOrder is an int with no checks, so duplicate or skipped order values are not
        /// rejected here.
        /// </summary>
        public int StopOrder { get; set; }
        public float Ew { get; set; }
        public float El { get; set; }
        public string DetentionTime { get; set; }
        public string TimeFrom { get; set; }
        public string TimeTo { get; set; }
        public string Destination { get; set; }
        public string Street { get; set; }
        public string City { get; set; }
        public string Zip { get; set; }
        public string Country { get; set; }
        public string Commodity { get; set; }
        public string Weight { get; set; }
        public string Dimension { get; set; }
        public string Quantity { get; set; }
        public string ContactPerson { get; set; }
        public string ContactPhone { get; set; }
        public string Note { get; set; }
        public string Number { get; set; }
        public int IdUserPoint { get; set; }
        public string DateFrom { get; set; }
        public string DateTo { get; set; }
        public int TypeStop { get; set; }
        public string CommodityNo { get; set; }
        public string ExtCommodityNo { get; set; }
        public string CommodityUOM { get; set; }
    }
}
