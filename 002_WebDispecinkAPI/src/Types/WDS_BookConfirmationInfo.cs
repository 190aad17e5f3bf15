namespace BrasaLor.Webdispecink
{
    namespace Api
    {
        namespace Types
        {
            #region WDS_BookConfirmationInfo
            /// <summary>
            /// Nastaveni objednavek
            /// </summary>
            public class WDS_BookConfirmationInfo
            {
                /// <summary>Vždycky povoleno, negenerovat callback</summary>
                public int allow { get; set; }
                /// <summary>Generovani callbacku, lze blokovat</summary>
                public int allow_lock { get; set; }
                /// <summary>Email pro provoleni/blokovani objednayvek</summary>
                public string email { get; set; }
                /// <summary>ABB48 default notification</summary>
                public int is_abb { get; set; }
            }
            #endregion
        }
    }
}
