namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// Request of Mess4way (built SOAP envelope)
    /// </summary>
    public class WDS_Mess4way
    {
        /// <summary>
        /// When one of these types is passed as a complex parameter, the class name becomes the tns
        /// type attribute. Each writable property becomes an element named exactly as the property,
        /// underscore included. Renaming either changes the request.
        /// </summary>
        public int _idmess { get; set; }
    }

    /// <summary>
    /// Request of SetCarAgro (built SOAP envelope)
    /// </summary>
    public class WDS_SetCarAgro
    {
        public int _idcar { get; set; }

        public int _typ { get; set; }
    }

    /// <summary>
    /// Request of GetFuelProbe (built SOAP envelope)
    /// </summary>
    public class WDS_GetFuelProbe
    {
        /// <summary>
        /// Dates are plain strings sent as HTML-encoded xsd:string; their format is up to the
        /// caller.
        /// </summary>
        public string _DateFrom { get; set; }

        public string _DateTo { get; set; }

        public int _IdCar { get; set; }

        public int _Type { get; set; }
    }

    /// <summary>
    /// Request of GetStaFMS (built SOAP envelope)
    /// </summary>
    public class WDS_GetStaFMS
    {
        public string _DateFrom { get; set; }

        public string _DateTo { get; set; }

        public int _IdCar { get; set; }
    }

    /// <summary>
    /// Request of SetCarParam (built SOAP envelope)
    /// </summary>
    public class WDS_SetCarParam
    {
        public int _idcar { get; set; }

        public string _typParam { get; set; }

        /// <summary>
        /// Floats are formatted with the current culture, then commas become dots, e.g. 2,5 is sent
        /// as 2.5.
        /// </summary>
        public float _value { get; set; }
    }

    /// <summary>
    /// Request of GetNextIdjizda (built SOAP envelope)
    /// </summary>
    public class WDS_GetNextIdjizda
    {
        /// <summary>
        /// Long is what gives xsd:long; as int it would go out as xsd:int.
        /// </summary>
        public long _idjizda { get; set; }
    }

    /// <summary>
    /// Request of GetCarWorkLogList2 (built SOAP envelope)
    /// </summary>
    public class WDS_GetCarWorkLogList2
    {
        public string _DateFrom { get; set; }

        public string _DateTo { get; set; }

        public int _IdCar { get; set; }

        public int _IdDriver { get; set; }

        public int _IdWorkLogList { get; set; }

        /// <summary>
        /// An int goes out as xsd:int. A bool would be sent as xsd:string with the text True or
        /// False.
        /// </summary>
        public int _WithUnfinished { get; set; }
    }

    /// <summary>
    /// Request of SetCarWorkLogList (built SOAP envelope)
    /// </summary>
    public class WDS_SetCarWorkLogList
    {
        public int _IdWorkLogList { get; set; }

        public WDS_AssocArrayItem[] _DataChange { get; set; }
    }

    /// <summary>
    /// Request of GetCarCmd (built SOAP envelope)
    /// </summary>
    public class WDS_GetCarCmd
    {
        public int _IdCar { get; set; }

        public string _DateTo { get; set; }
    }

    /// <summary>
    /// Request of GetWDFleetRouteFile (built SOAP envelope)
    /// </summary>
    public class WDS_GetWDFleetRouteFile
    {
        public int _IdFile { get; set; }

        public int _IdRoute { get; set; }
    }

    /// <summary>
    /// Request of TachoCardToWd (built SOAP envelope)
    /// </summary>
    public class WDS_TachoCardToWd
    {
        public string _str { get; set; }
    }

    /// <summary>
    /// Request of CreateCargroup (built SOAP envelope)
    /// </summary>
    public class WDS_CreateCargroup
    {
        public string _GroupName { get; set; }

        public int _OwnerGroup { get; set; }

        public int _RightDemo { get; set; }

        public int _RightUser { get; set; }

        public int _RightAdmin { get; set; }
    }

    /// <summary>
    /// Request of DelCargroup (built SOAP envelope)
    /// </summary>
    public class WDS_DelCargroup
    {
        public int _CargroupId { get; set; }
    }

    /// <summary>
    /// Request of GetCarsFPosition (built SOAP envelope)
    /// </summary>
    public class WDS_GetCarsFPosition
    {
        public WDS_UserLoginItem[] _UserLoginArr { get; set; }
    }

    /// <summary>
    /// Request of GetBookPurposesInfo (built SOAP envelope)
    /// </summary>
    public class WDS_GetBookPurposesInfo
    {
    }

    /// <summary>
    /// Request of GetLbParamTemplate (built SOAP envelope)
    /// </summary>
    public class WDS_GetLbParamTemplate
    {
        public int _IdTemplate { get; set; }
    }

    /// <summary>
    /// Request of GetLBParamValues (built SOAP envelope)
    /// </summary>
    public class WDS_GetLBParamValues
    {
        public int _CarId { get; set; }

        public string _DtFrom { get; set; }

        public string _DtTo { get; set; }
    }

    /// <summary>
    /// Request of SetLBParamValues (built SOAP envelope)
    /// </summary>
    public class WDS_SetLBParamValues
    {
        public int _IdCar { get; set; }

        public long _IdJizda { get; set; }

        public WDS_ParamValueItem[] _DataChange { get; set; }
    }

    /// <summary>
    /// Request of GetLbParamList (built SOAP envelope)
    /// </summary>
    public class WDS_GetLbParamList
    {
        public int _IdLbParamList { get; set; }
    }

    /// <summary>
    /// Request of SetLBParamList (built SOAP envelope)
    /// </summary>
    public class WDS_SetLBParamList
    {
        public WDS_LBParamListItem _LbParamListItem { get; set; }
    }

    /// <summary>
    /// Request of GetFuelStatus (built SOAP envelope)
    /// </summary>
    public class WDS_GetFuelStatus
    {
        public int _IdCar { get; set; }

        public string _DateFrom { get; set; }

        public string _DateTo { get; set; }
    }

    /// <summary>
    /// Request of GetDCRepC (built SOAP envelope)
    /// </summary>
    public class WDS_GetDCRepC
    {
        public string _DateFrom { get; set; }

        public string _DateTo { get; set; }

        public int _IdCargroup { get; set; }

        public int _InclSubgroups { get; set; }

        public int _IdCar { get; set; }

        public int _IdDriver { get; set; }
    }

    /// <summary>
    /// Request of GetDCRepB (built SOAP envelope)
    /// </summary>
    public class WDS_GetDCRepB
    {
        public string _DateFrom { get; set; }

        public string _DateTo { get; set; }

        public int _IdDriver { get; set; }

        public int _IdCar { get; set; }
    }

    /// <summary>
    /// Request of GetLastDStatus (built SOAP envelope)
    /// </summary>
    public class WDS_GetLastDStatus
    {
        public int _IdCar { get; set; }
    }

    /// <summary>
    /// Request of GetCostType (built SOAP envelope)
    /// </summary>
    public class WDS_GetCostType
    {
    }

    /// <summary>
    /// Request of GetFuelPrice (built SOAP envelope)
    /// </summary>
    public class WDS_GetFuelPrice
    {
        public string _DateFrom { get; set; }

        public string _DateTo { get; set; }
    }

    /// <summary>
    /// Request of SetFuelPrice (built SOAP envelope)
    /// </summary>
    public class WDS_SetFuelPrice
    {
        public string _TypP { get; set; }

        public string _Datum { get; set; }

        /// <summary>
        /// Prices and rates are floats, so they travel as xsd:float with a dot separator.
        /// </summary>
        public float _Cenabezdph { get; set; }

        public float _Dph_procent { get; set; }

        public float _Dph { get; set; }

        public float _Cenasdph { get; set; }
    }

    /// <summary>
    /// Request of DelFuelPrice (built SOAP envelope)
    /// </summary>
    public class WDS_DelFuelPrice
    {
        public int _Id { get; set; }
    }

    /// <summary>
    /// Request of SPActivCar (built SOAP envelope)
    /// </summary>
    public class SPActivCar
    {
        public string _vin { get; set; }

        public string _rz { get; set; }

        public string _spravce { get; set; }

        public string _ridic { get; set; }

        public string _palivo1 { get; set; }

        public float _spotreba1 { get; set; }

        public float _spotreba2 { get; set; }

        public int _idgroup { get; set; }

        public string _seriovecislojednotky { get; set; }

        public int _pocstavodometru { get; set; }

        public string _typkomunikace { get; set; }

        public string _druh { get; set; }
    }

    /// <summary>
    /// Request of SPDeactivCar (built SOAP envelope)
    /// </summary>
    public class SPDeactivCar
    {
        public string _vin { get; set; }

        public string _rz { get; set; }

        /// <summary>
        /// Float, so a fractional value is sent with a dot, e.g. 123456,7 becomes 123456.7.
        /// </summary>
        public float _koncovystavodometru { get; set; }
    }

    /// <summary>
    /// Request of SPCarsList (built SOAP envelope)
    /// </summary>
    public class SPCarsList
    {
        public int _spotreba { get; set; }

        public int _vyrazeno { get; set; }

        public int _ridic { get; set; }
    }
}
