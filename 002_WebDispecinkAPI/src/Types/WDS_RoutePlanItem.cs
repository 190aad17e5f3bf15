using System;

namespace BrasaLor.Webdispecink
{
    namespace Api
    {
        namespace Types
        {
            /// <summary>
            /// Výsledek:         TabRoute.Id + 1344 + TabDelivery.Id (idRoute)
            /// </summary>
            public class WDS_RoutePlanItem
            {
                ///<summary>
                /// Id of a route
                /// </summary>
                public int idRoute {get;set;}
                ///<summary>
                /// Id of a delivery
                /// </summary>
                public int idDelivery { get; set; }
                ///<summary>
                /// Collection of delivery stop id's and actions in stops list in a route
                /// </summary>
                public WDS_RoutePlanStopItem[] routeStops { get; set; }
            }
            /// <summary>
            /// Informace o bodu v trasové plánovači (není to datový transportní objekt tabulky Route)
            /// </summary>
            public class WDS_RoutePlanStopItem
            {
                ///<summary>
                /// Id stop items list
                /// </summary>
                public int idStop {get;set;}
                ///<summary>
                /// Id stop actions item list
                /// </summary>
                public int[] idStopActions { get; set; }
            }
            /// <summary>
            /// Informace o od a do
            /// </summary>
            public class WDS_RoutePlanWaypointItem
            {
                /// <summary>
                /// Id of the inserted item
                /// </summary>
                public Int64 id {get;set;}
                ///<summary>
                /// Latitude value
                /// </summary>
                public float latitude {get;set;}
                ///<summary>
                /// Longitude value
                /// </summary>
                public float longitude {get;set;}
                ///<summary>
                /// isWaypoint = 0 (means normal position), or 1(means touched position in UI - see the generated route)
                /// </summary>
                public int isWaypoint {get;set;}
            }
        }
    }
}
