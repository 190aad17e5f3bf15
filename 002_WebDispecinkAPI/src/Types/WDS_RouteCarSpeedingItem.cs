/*
 * A plain data holder for one speeding record on a route, with the route, driver and car ids and
 * the speed values.
 */
namespace BrasaLor.Webdispecink
{
    namespace Api
    {
        namespace Types
        {
            /// <summary>
            /// Informace o překročení rychlosti
            /// </summary>
            public class WDS_RouteCarSpeedingItem
            {
                /// <summary>Route od</summary>
                public int idroute { get; set; }
                public int iddriver { get; set; }
                public int idcar { get; set; }
                public int maxspeed { get; set; }
                /// <summary>
                /// timefrom and timeto are plain strings, so any parsing and format checks fall to
                /// the caller.
                /// </summary>
                public string timefrom { get; set; }
                public string timeto { get; set; }
                public int speedlimit { get; set; }
                public int maxoverspeed { get; set; }
            }
        }
    }
}
