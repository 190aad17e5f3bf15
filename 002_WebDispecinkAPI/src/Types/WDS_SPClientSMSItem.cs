namespace BrasaLor.Webdispecink
{
    namespace Api
    {
        namespace Types
        {
            /// <summary>
            /// Informace o sms klienta
            /// </summary>
            public class WDS_SPClientSMSItem
            {
                /// <summary>
                /// Client firm identifier, matching idf in WDS_SPClientItem.
                /// </summary>
                public int idf { get; set; }
                ///<summary>Limit pro odeslané sms</summary>
                public int limit { get; set; }
                ///<summary>Aktuální počet odeslaných sms</summary>
                public int sent { get; set; }
                ///<summary>Aktuální počet přijatých sms</summary>
                public int received { get; set; }
                /// <summary>
                /// Only sent SMS have a matching limit field. unit and apiCalls are bare counts
                /// with no limit here.
                /// </summary>
                public int unit { get; set; }
                public int apiCalls { get; set; }
            }
        }
    }
}
