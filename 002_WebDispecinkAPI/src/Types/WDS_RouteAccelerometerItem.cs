namespace BrasaLor.Webdispecink
{
    namespace Api
    {
        namespace Types
        {
            /// <summary>
            /// Informace o prudkých rozjezdech, brzdění a zatáčkách
            /// </summary>
            public class WDS_RouteAccelerometerItem
            {
                /// <summary>Route id</summary>
                public int idroute { get; set; }
                ///<summary>Driver id</summary>
                public int iddriver { get; set; }
                ///<summary>Car id</summary>
                public int idcar { get; set; }
                ///<summary>Pocet prudkych rozjezdu</summary>
                public int startcount { get; set; }
                ///<summary>Pocet prudkych brzdeni</summary>
                public int brakecount { get; set; }
                ///<summary>Pocet prudkych zatacek</summary>
                public int curvecount { get; set; }
            }
        }
    }
}
