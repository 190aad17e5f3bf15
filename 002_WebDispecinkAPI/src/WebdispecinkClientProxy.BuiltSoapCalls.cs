/*
 * Wraps each operation of one SOAP service in a typed async method on WebdispecinkClientProxy.
 * Every method follows the same path. It copies its arguments into a request-shaped object, then
 * opens a GET HttpRequestMessage at BaseSoapUrl plus the operation name. It builds an envelope
 * XDocument whose Body holds an element named after the operation, and appends each argument
 * through MyAddValueToXml. Finally it hands the request, the envelope and the operation name to
 * SendRequestSoapMethodAsync, which produces the typed result. The methods here keep no state of
 * their own and do not call one another.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Xml.Serialization;
using BrasaLor.Webdispecink.Api.Types;
using System.Net.Http;
using System.Xml.Linq;

namespace BrasaLor.Webdispecink.Api
{
    public partial class WebdispecinkClientProxy : WebdispecinkBase
    {
        /// <summary>
        /// Fetches a single WDS_Mess4wayItem for the given _idmess. The integer is passed to
        /// MyAddValueToXml as text, so 1503 becomes "1503" under the name _idmess.
        /// </summary>
        public async Task<WDS_Mess4wayItem> GetMess4wayAsync(int _idmess)
        {
            // wx only carries the argument from here to the MyAddValueToXml call below. It is not
            // itself handed to SendRequestSoapMethodAsync.
            WDS_Mess4way wx = new WDS_Mess4way()
            {
                _idmess = _idmess
            };
            // Declared outside the using block so the value can still be returned after the
            // request has been disposed.
            WDS_Mess4wayItem result;
            // The request is disposed when the using block ends. That happens only after the
            // awaited send completes, so SendRequestSoapMethodAsync can use the request for the
            // whole exchange. If the send throws, the request is still disposed and the exception
            // reaches the caller. BaseSoapUrl and the operation name are joined with no separator,
            // so the base must already end with one if the endpoint needs it.
            using (var request = new HttpRequestMessage(HttpMethod.Get, BaseSoapUrl + "GetMess4way"))
            {
                // Envelope and Body are created in the SOAP 1.1 envelope namespace, written in
                // expanded {namespace}name form. The operation element added below has no
                // namespace.
                XDocument xEnvelope = new XDocument(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Envelope"));
                xEnvelope.Root.Add(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Body"));
                // Every later lookup walks Root.Element(Body).Element(operation) again. Element
                // returns the first child with that name, which is the one added here, so this Add
                // must run before any MyAddValueToXml call or the lookup yields null.
                xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Add(new XElement("GetMess4way"));

                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("GetMess4way"), "_idmess", wx._idmess.ToString());
                // The type argument decides how SendRequestSoapMethodAsync reads the reply. The
                // same operation name appears in the URL, in the body element and in this third
                // argument, so renaming one without the others makes them disagree.
                result = await SendRequestSoapMethodAsync<WDS_Mess4wayItem>(request, xEnvelope, "GetMess4way");
            }
            return result;
        }
        /// <summary>
        /// Sends _idcar and _typ to the SetCarAgro operation and returns the integer that
        /// SendRequestSoapMethodAsync produces from the reply.
        /// </summary>
        public async Task<int> SetCarAgroAsync(int _idcar, int _typ)
        {
            WDS_SetCarAgro wx = new WDS_SetCarAgro()
            {
                _idcar = _idcar,
                _typ = _typ
            };
            int result;
            // GET is the method used for every operation in this class. The envelope is passed
            // separately to SendRequestSoapMethodAsync rather than being set as request.Content in
            // this method.
            using (var request = new HttpRequestMessage(HttpMethod.Get, BaseSoapUrl + "SetCarAgro"))
            {
                XDocument xEnvelope = new XDocument(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Envelope"));
                xEnvelope.Root.Add(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Body"));
                xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Add(new XElement("SetCarAgro"));

                // Both values are ints turned to text with ToString and added in signature order,
                // _idcar first, so arguments 7 and 2 go out as "7" and "2".
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("SetCarAgro"), "_idcar", wx._idcar.ToString());
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("SetCarAgro"), "_typ", wx._typ.ToString());
                result = await SendRequestSoapMethodAsync<int>(request, xEnvelope, "SetCarAgro");
            }
            return result;
        }
        /// <summary>
        /// Requests WDS_FuelProbeItem entries for one car between two date strings, with _Type as a
        /// further integer. The result is the sequence SendRequestSoapMethodAsync builds from the
        /// reply.
        /// </summary>
        public async Task<IEnumerable<WDS_FuelProbeItem>> GetFuelProbeAsync(string _DateFrom, string _DateTo, int _IdCar, int _Type)
        {
            WDS_GetFuelProbe wx = new WDS_GetFuelProbe()
            {
                _DateFrom = _DateFrom,
                _DateTo = _DateTo,
                _IdCar = _IdCar,
                _Type = _Type
            };
            IEnumerable<WDS_FuelProbeItem> result;
            using (var request = new HttpRequestMessage(HttpMethod.Get, BaseSoapUrl + "GetFuelProbe"))
            {
                XDocument xEnvelope = new XDocument(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Envelope"));
                xEnvelope.Root.Add(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Body"));
                xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Add(new XElement("GetFuelProbe"));

                // The dates are strings, and string.ToString returns the same text, so they are
                // sent exactly as the caller formatted them. A null date throws
                // NullReferenceException here, before the send, and the using block still disposes
                // the request.
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("GetFuelProbe"), "_DateFrom", wx._DateFrom.ToString());
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("GetFuelProbe"), "_DateTo", wx._DateTo.ToString());
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("GetFuelProbe"), "_IdCar", wx._IdCar.ToString());
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("GetFuelProbe"), "_Type", wx._Type.ToString());
                // Only the IEnumerable interface is promised, so the concrete collection is
                // whatever SendRequestSoapMethodAsync builds, and callers should not cast it to a
                // specific list type.
                result = await SendRequestSoapMethodAsync<IEnumerable<WDS_FuelProbeItem>>(request, xEnvelope, "GetFuelProbe");
            }
            return result;
        }
        /// <summary>
        /// Same car and date-range arguments as GetFuelProbeAsync, but without _Type. Returns a
        /// sequence of WDS_StaFMSItem.
        /// </summary>
        public async Task<IEnumerable<WDS_StaFMSItem>> GetStaFMSAsync(string _DateFrom, string _DateTo, int _IdCar)
        {
            WDS_GetStaFMS wx = new WDS_GetStaFMS()
            {
                _DateFrom = _DateFrom,
                _DateTo = _DateTo,
                _IdCar = _IdCar
            };
            IEnumerable<WDS_StaFMSItem> result;
            using (var request = new HttpRequestMessage(HttpMethod.Get, BaseSoapUrl + "GetStaFMS"))
            {
                XDocument xEnvelope = new XDocument(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Envelope"));
                xEnvelope.Root.Add(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Body"));
                xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Add(new XElement("GetStaFMS"));

                // The three values are handed over in signature order: _DateFrom, _DateTo, then
                // _IdCar.
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("GetStaFMS"), "_DateFrom", wx._DateFrom.ToString());
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("GetStaFMS"), "_DateTo", wx._DateTo.ToString());
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("GetStaFMS"), "_IdCar", wx._IdCar.ToString());
                result = await SendRequestSoapMethodAsync<IEnumerable<WDS_StaFMSItem>>(request, xEnvelope, "GetStaFMS");
            }
            return result;
        }
        /// <summary>
        /// Writes one named value for a car. _typParam is sent as text exactly as given, and the
        /// reply is read as an int.
        /// </summary>
        public async Task<int> SetCarParamAsync(int _idcar, string _typParam, float _value)
        {
            WDS_SetCarParam wx = new WDS_SetCarParam()
            {
                _idcar = _idcar,
                _typParam = _typParam,
                _value = _value
            };
            int result;
            using (var request = new HttpRequestMessage(HttpMethod.Get, BaseSoapUrl + "SetCarParam"))
            {
                XDocument xEnvelope = new XDocument(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Envelope"));
                xEnvelope.Root.Add(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Body"));
                xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Add(new XElement("SetCarParam"));

                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("SetCarParam"), "_idcar", wx._idcar.ToString());
                // _typParam must not be null, because ToString is called on it directly.
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("SetCarParam"), "_typParam", wx._typParam.ToString());
                // _value is a float, and float.ToString follows the current culture. So 12.5f is
                // sent as "12.5" under an invariant or English culture and as "12,5" under a
                // culture whose decimal separator is a comma.
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("SetCarParam"), "_value", wx._value.ToString());
                result = await SendRequestSoapMethodAsync<int>(request, xEnvelope, "SetCarParam");
            }
            return result;
        }
        /// <summary>
        /// Takes a long identifier, so values beyond int range are sent in full, e.g. 5000000000
        /// goes out as "5000000000".
        /// </summary>
        public async Task<IEnumerable<WDS_LogBook2Item>> GetNextIdjizdaAsync(long _idjizda)
        {
            WDS_GetNextIdjizda wx = new WDS_GetNextIdjizda()
            {
                _idjizda = _idjizda
            };
            IEnumerable<WDS_LogBook2Item> result;
            using (var request = new HttpRequestMessage(HttpMethod.Get, BaseSoapUrl + "GetNextIdjizda"))
            {
                XDocument xEnvelope = new XDocument(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Envelope"));
                xEnvelope.Root.Add(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Body"));
                xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Add(new XElement("GetNextIdjizda"));

                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("GetNextIdjizda"), "_idjizda", wx._idjizda.ToString());
                // The reply is read as a sequence of WDS_LogBook2Item, so callers get a collection
                // rather than a single identifier.
                result = await SendRequestSoapMethodAsync<IEnumerable<WDS_LogBook2Item>>(request, xEnvelope, "GetNextIdjizda");
            }
            return result;
        }
        /// <summary>
        /// Sends two date strings and four integers, all added in signature order. _WithUnfinished
        /// is an int, not a bool, so it is sent as digits like the ids, e.g. 1 becomes "1".
        /// </summary>
        public async Task<IEnumerable<WDS_CarWorkLogListItem>> GetCarWorkLogList2Async(string _DateFrom, string _DateTo, int _IdCar, int _IdDriver, int _IdWorkLogList, int _WithUnfinished)
        {
            WDS_GetCarWorkLogList2 wx = new WDS_GetCarWorkLogList2()
            {
                _DateFrom = _DateFrom,
                _DateTo = _DateTo,
                _IdCar = _IdCar,
                _IdDriver = _IdDriver,
                _IdWorkLogList = _IdWorkLogList,
                _WithUnfinished = _WithUnfinished
            };
            IEnumerable<WDS_CarWorkLogListItem> result;
            using (var request = new HttpRequestMessage(HttpMethod.Get, BaseSoapUrl + "GetCarWorkLogList2"))
            {
                XDocument xEnvelope = new XDocument(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Envelope"));
                xEnvelope.Root.Add(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Body"));
                xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Add(new XElement("GetCarWorkLogList2"));

                // The operation element is looked up again for each of the six MyAddValueToXml
                // calls, and all six find the same element created just above.
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("GetCarWorkLogList2"), "_DateFrom", wx._DateFrom.ToString());
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("GetCarWorkLogList2"), "_DateTo", wx._DateTo.ToString());
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("GetCarWorkLogList2"), "_IdCar", wx._IdCar.ToString());
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("GetCarWorkLogList2"), "_IdDriver", wx._IdDriver.ToString());
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("GetCarWorkLogList2"), "_IdWorkLogList", wx._IdWorkLogList.ToString());
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("GetCarWorkLogList2"), "_WithUnfinished", wx._WithUnfinished.ToString());
                result = await SendRequestSoapMethodAsync<IEnumerable<WDS_CarWorkLogListItem>>(request, xEnvelope, "GetCarWorkLogList2");
            }
            return result;
        }
        /// <summary>
        /// Sends a WDS_AssocArrayItem array as _DataChange alongside _IdWorkLogList and reads an
        /// int reply.
        /// </summary>
        public async Task<int> SetCarWorkLogListAsync(int _IdWorkLogList, WDS_AssocArrayItem[] _DataChange)
        {
            WDS_SetCarWorkLogList wx = new WDS_SetCarWorkLogList()
            {
                _IdWorkLogList = _IdWorkLogList,
                _DataChange = _DataChange
            };
            int result;
            using (var request = new HttpRequestMessage(HttpMethod.Get, BaseSoapUrl + "SetCarWorkLogList"))
            {
                XDocument xEnvelope = new XDocument(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Envelope"));
                xEnvelope.Root.Add(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Body"));
                xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Add(new XElement("SetCarWorkLogList"));

                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("SetCarWorkLogList"), "_IdWorkLogList", wx._IdWorkLogList.ToString());
                // Enumerable.ToArray builds a new array holding the same element references, so
                // MyAddValueToXml receives a fresh array rather than the caller's. A null
                // _DataChange makes ToArray throw ArgumentNullException before the send. An empty
                // array is still passed on, as an empty array.
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("SetCarWorkLogList"), "_DataChange", wx._DataChange.ToArray());
                result = await SendRequestSoapMethodAsync<int>(request, xEnvelope, "SetCarWorkLogList");
            }
            return result;
        }
        /// <summary>
        /// Takes a car id and a single _DateTo string with no start date, added in the order _IdCar
        /// then _DateTo.
        /// </summary>
        public async Task<IEnumerable<WDS_CarCmdItem>> GetCarCmdAsync(int _IdCar, string _DateTo)
        {
            WDS_GetCarCmd wx = new WDS_GetCarCmd()
            {
                _IdCar = _IdCar,
                _DateTo = _DateTo
            };
            IEnumerable<WDS_CarCmdItem> result;
            using (var request = new HttpRequestMessage(HttpMethod.Get, BaseSoapUrl + "GetCarCmd"))
            {
                XDocument xEnvelope = new XDocument(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Envelope"));
                xEnvelope.Root.Add(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Body"));
                xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Add(new XElement("GetCarCmd"));

                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("GetCarCmd"), "_IdCar", wx._IdCar.ToString());
                // _DateTo goes out as the caller wrote it. No parsing or reformatting happens in
                // this method.
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("GetCarCmd"), "_DateTo", wx._DateTo.ToString());
                result = await SendRequestSoapMethodAsync<IEnumerable<WDS_CarCmdItem>>(request, xEnvelope, "GetCarCmd");
            }
            return result;
        }
        /// <summary>
        /// The only method in this class whose reply type is string. How the text is taken out of
        /// the reply is decided by SendRequestSoapMethodAsync&lt;string&gt;.
        /// </summary>
        public async Task<string> GetWDFleetRouteFileAsync(int _IdFile, int _IdRoute)
        {
            WDS_GetWDFleetRouteFile wx = new WDS_GetWDFleetRouteFile()
            {
                _IdFile = _IdFile,
                _IdRoute = _IdRoute
            };
            string result;
            using (var request = new HttpRequestMessage(HttpMethod.Get, BaseSoapUrl + "GetWDFleetRouteFile"))
            {
                XDocument xEnvelope = new XDocument(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Envelope"));
                xEnvelope.Root.Add(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Body"));
                xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Add(new XElement("GetWDFleetRouteFile"));

                // Both ids are ints, added with _IdFile first and _IdRoute second, so arguments 12
                // and 3 go out as "12" and "3".
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("GetWDFleetRouteFile"), "_IdFile", wx._IdFile.ToString());
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("GetWDFleetRouteFile"), "_IdRoute", wx._IdRoute.ToString());
                result = await SendRequestSoapMethodAsync<string>(request, xEnvelope, "GetWDFleetRouteFile");
            }
            return result;
        }
        /// <summary>
        /// Sends one string, _str, and reads an int. The string is passed on unchanged, and a null
        /// _str throws at ToString while the request is still inside the using block.
        /// </summary>
        public async Task<int> TachoCardToWdAsync(string _str)
        {
            WDS_TachoCardToWd wx = new WDS_TachoCardToWd()
            {
                _str = _str
            };
            int result;
            using (var request = new HttpRequestMessage(HttpMethod.Get, BaseSoapUrl + "TachoCardToWd"))
            {
                XDocument xEnvelope = new XDocument(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Envelope"));
                xEnvelope.Root.Add(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Body"));
                xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Add(new XElement("TachoCardToWd"));

                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("TachoCardToWd"), "_str", wx._str.ToString());
                result = await SendRequestSoapMethodAsync<int>(request, xEnvelope, "TachoCardToWd");
            }
            return result;
        }
        /// <summary>
        /// Creates a group from a name, an owner group id and three integer right values. They are
        /// passed in the order name, owner, demo, user, admin, and the int reply is returned
        /// unchanged.
        /// </summary>
        public async Task<int> CreateCargroupAsync(string _GroupName, int _OwnerGroup, int _RightDemo, int _RightUser, int _RightAdmin)
        {
            WDS_CreateCargroup wx = new WDS_CreateCargroup()
            {
                _GroupName = _GroupName,
                _OwnerGroup = _OwnerGroup,
                _RightDemo = _RightDemo,
                _RightUser = _RightUser,
                _RightAdmin = _RightAdmin
            };
            int result;
            using (var request = new HttpRequestMessage(HttpMethod.Get, BaseSoapUrl + "CreateCargroup"))
            {
                XDocument xEnvelope = new XDocument(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Envelope"));
                xEnvelope.Root.Add(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Body"));
                xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Add(new XElement("CreateCargroup"));

                // Among these arguments only _GroupName can be null. The four ints always convert
                // to text.
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("CreateCargroup"), "_GroupName", wx._GroupName.ToString());
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("CreateCargroup"), "_OwnerGroup", wx._OwnerGroup.ToString());
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("CreateCargroup"), "_RightDemo", wx._RightDemo.ToString());
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("CreateCargroup"), "_RightUser", wx._RightUser.ToString());
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("CreateCargroup"), "_RightAdmin", wx._RightAdmin.ToString());
                result = await SendRequestSoapMethodAsync<int>(request, xEnvelope, "CreateCargroup");
            }
            return result;
        }
        /// <summary>
        /// Sends a single _CargroupId and returns the int reply. Nothing here checks the id, so 0
        /// or a negative id is sent as is.
        /// </summary>
        public async Task<int> DelCargroupAsync(int _CargroupId)
        {
            WDS_DelCargroup wx = new WDS_DelCargroup()
            {
                _CargroupId = _CargroupId
            };
            int result;
            using (var request = new HttpRequestMessage(HttpMethod.Get, BaseSoapUrl + "DelCargroup"))
            {
                XDocument xEnvelope = new XDocument(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Envelope"));
                xEnvelope.Root.Add(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Body"));
                xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Add(new XElement("DelCargroup"));

                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("DelCargroup"), "_CargroupId", wx._CargroupId.ToString());
                result = await SendRequestSoapMethodAsync<int>(request, xEnvelope, "DelCargroup");
            }
            return result;
        }
        /// <summary>
        /// Takes an array of WDS_UserLoginItem and returns the positions as WDS_Position2 items.
        /// </summary>
        public async Task<IEnumerable<WDS_Position2>> GetCarsFPositionAsync(WDS_UserLoginItem[] _UserLoginArr)
        {
            WDS_GetCarsFPosition wx = new WDS_GetCarsFPosition()
            {
                _UserLoginArr = _UserLoginArr
            };
            IEnumerable<WDS_Position2> result;
            using (var request = new HttpRequestMessage(HttpMethod.Get, BaseSoapUrl + "GetCarsFPosition"))
            {
                XDocument xEnvelope = new XDocument(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Envelope"));
                xEnvelope.Root.Add(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Body"));
                xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Add(new XElement("GetCarsFPosition"));

                // ToArray copies the array before MyAddValueToXml sees it. A null _UserLoginArr
                // throws ArgumentNullException from ToArray inside the using block, so the request
                // is disposed and no call is made.
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("GetCarsFPosition"), "_UserLoginArr", wx._UserLoginArr.ToArray());
                result = await SendRequestSoapMethodAsync<IEnumerable<WDS_Position2>>(request, xEnvelope, "GetCarsFPosition");
            }
            return result;
        }
        /// <summary>
        /// An operation with no parameters. wx is built with no fields set, and nothing is added
        /// under the operation element. The reply is read as a single WDS_BookPurposesInfoItem, not
        /// a sequence.
        /// </summary>
        public async Task<WDS_BookPurposesInfoItem> GetBookPurposesInfoAsync()
        {
            WDS_GetBookPurposesInfo wx = new WDS_GetBookPurposesInfo()
            {
            };
            WDS_BookPurposesInfoItem result;
            using (var request = new HttpRequestMessage(HttpMethod.Get, BaseSoapUrl + "GetBookPurposesInfo"))
            {
                XDocument xEnvelope = new XDocument(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Envelope"));
                xEnvelope.Root.Add(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Body"));
                xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Add(new XElement("GetBookPurposesInfo"));


                // No MyAddValueToXml call precedes this, so the body sent holds only the bare
                // GetBookPurposesInfo element.
                result = await SendRequestSoapMethodAsync<WDS_BookPurposesInfoItem>(request, xEnvelope, "GetBookPurposesInfo");
            }
            return result;
        }
        /// <summary>
        /// The request type is spelled WDS_GetLbParamTemplate with a lowercase b. The operation
        /// name actually sent is GetLBParamTemplate, taken from the string literals rather than
        /// from the type.
        /// </summary>
        public async Task<IEnumerable<WDS_LBParamTemplateItem>> GetLBParamTemplateAsync(int _IdTemplate)
        {
            WDS_GetLbParamTemplate wx = new WDS_GetLbParamTemplate()
            {
                _IdTemplate = _IdTemplate
            };
            IEnumerable<WDS_LBParamTemplateItem> result;
            using (var request = new HttpRequestMessage(HttpMethod.Get, BaseSoapUrl + "GetLBParamTemplate"))
            {
                XDocument xEnvelope = new XDocument(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Envelope"));
                xEnvelope.Root.Add(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Body"));
                xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Add(new XElement("GetLBParamTemplate"));

                // _IdTemplate is the only value, sent as its digits, e.g. 4 as "4".
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("GetLBParamTemplate"), "_IdTemplate", wx._IdTemplate.ToString());
                result = await SendRequestSoapMethodAsync<IEnumerable<WDS_LBParamTemplateItem>>(request, xEnvelope, "GetLBParamTemplate");
            }
            return result;
        }
        /// <summary>
        /// Reads WDS_LBParamValueItem entries for one car between _DtFrom and _DtTo. The names sent
        /// here are _CarId, _DtFrom and _DtTo, not the _IdCar and _DateFrom spellings used by other
        /// operations, so they cannot be copied between methods unchanged.
        /// </summary>
        public async Task<IEnumerable<WDS_LBParamValueItem>> GetLBParamValuesAsync(int _CarId, string _DtFrom, string _DtTo)
        {
            WDS_GetLBParamValues wx = new WDS_GetLBParamValues()
            {
                _CarId = _CarId,
                _DtFrom = _DtFrom,
                _DtTo = _DtTo
            };
            IEnumerable<WDS_LBParamValueItem> result;
            using (var request = new HttpRequestMessage(HttpMethod.Get, BaseSoapUrl + "GetLBParamValues"))
            {
                XDocument xEnvelope = new XDocument(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Envelope"));
                xEnvelope.Root.Add(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Body"));
                xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Add(new XElement("GetLBParamValues"));

                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("GetLBParamValues"), "_CarId", wx._CarId.ToString());
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("GetLBParamValues"), "_DtFrom", wx._DtFrom.ToString());
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("GetLBParamValues"), "_DtTo", wx._DtTo.ToString());
                result = await SendRequestSoapMethodAsync<IEnumerable<WDS_LBParamValueItem>>(request, xEnvelope, "GetLBParamValues");
            }
            return result;
        }
        /// <summary>
        /// Combines an int car id, a long _IdJizda and a WDS_ParamValueItem array. The first two go
        /// out as text and the array goes through ToArray.
        /// </summary>
        public async Task<int> SetLBParamValuesAsync(int _IdCar, long _IdJizda, WDS_ParamValueItem[] _DataChange)
        {
            WDS_SetLBParamValues wx = new WDS_SetLBParamValues()
            {
                _IdCar = _IdCar,
                _IdJizda = _IdJizda,
                _DataChange = _DataChange
            };
            int result;
            using (var request = new HttpRequestMessage(HttpMethod.Get, BaseSoapUrl + "SetLBParamValues"))
            {
                XDocument xEnvelope = new XDocument(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Envelope"));
                xEnvelope.Root.Add(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Body"));
                xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Add(new XElement("SetLBParamValues"));

                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("SetLBParamValues"), "_IdCar", wx._IdCar.ToString());
                // _IdJizda is a long, so a value such as 3000000000 is sent in full as
                // "3000000000".
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("SetLBParamValues"), "_IdJizda", wx._IdJizda.ToString());
                // A null _DataChange throws ArgumentNullException from ToArray. That happens after
                // _IdCar and _IdJizda have already been handed to MyAddValueToXml, and before any
                // send.
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("SetLBParamValues"), "_DataChange", wx._DataChange.ToArray());
                result = await SendRequestSoapMethodAsync<int>(request, xEnvelope, "SetLBParamValues");
            }
            return result;
        }
        /// <summary>
        /// Reads WDS_LBParamListItem entries for _IdLbParamList. This is the same item type that
        /// SetLBParamListAsync takes as its argument.
        /// </summary>
        public async Task<IEnumerable<WDS_LBParamListItem>> GetLBParamListAsync(int _IdLbParamList)
        {
            WDS_GetLbParamList wx = new WDS_GetLbParamList()
            {
                _IdLbParamList = _IdLbParamList
            };
            IEnumerable<WDS_LBParamListItem> result;
            using (var request = new HttpRequestMessage(HttpMethod.Get, BaseSoapUrl + "GetLBParamList"))
            {
                XDocument xEnvelope = new XDocument(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Envelope"));
                xEnvelope.Root.Add(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Body"));
                xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Add(new XElement("GetLBParamList"));

                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("GetLBParamList"), "_IdLbParamList", wx._IdLbParamList.ToString());
                result = await SendRequestSoapMethodAsync<IEnumerable<WDS_LBParamListItem>>(request, xEnvelope, "GetLBParamList");
            }
            return result;
        }
        /// <summary>
        /// Sends one WDS_LBParamListItem under the name _LbParamListItem and reads an int reply.
        /// </summary>
        public async Task<int> SetLBParamListAsync(WDS_LBParamListItem _LbParamListItem)
        {
            WDS_SetLBParamList wx = new WDS_SetLBParamList()
            {
                _LbParamListItem = _LbParamListItem
            };
            int result;
            using (var request = new HttpRequestMessage(HttpMethod.Get, BaseSoapUrl + "SetLBParamList"))
            {
                XDocument xEnvelope = new XDocument(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Envelope"));
                xEnvelope.Root.Add(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Body"));
                xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Add(new XElement("SetLBParamList"));

                // The item is passed as an object rather than through ToString, so overload
                // resolution picks a MyAddValueToXml that accepts it directly. No null check
                // happens here, so a null item reaches that overload unchanged.
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("SetLBParamList"), "_LbParamListItem", wx._LbParamListItem);
                result = await SendRequestSoapMethodAsync<int>(request, xEnvelope, "SetLBParamList");
            }
            return result;
        }
        /// <summary>
        /// _IdCar comes before the date range, both in the signature and in the order of the
        /// MyAddValueToXml calls. In GetFuelProbeAsync the dates come first.
        /// </summary>
        public async Task<IEnumerable<WDS_FuelStItem>> GetFuelStatusAsync(int _IdCar, string _DateFrom, string _DateTo)
        {
            WDS_GetFuelStatus wx = new WDS_GetFuelStatus()
            {
                _IdCar = _IdCar,
                _DateFrom = _DateFrom,
                _DateTo = _DateTo
            };
            IEnumerable<WDS_FuelStItem> result;
            using (var request = new HttpRequestMessage(HttpMethod.Get, BaseSoapUrl + "GetFuelStatus"))
            {
                XDocument xEnvelope = new XDocument(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Envelope"));
                xEnvelope.Root.Add(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Body"));
                xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Add(new XElement("GetFuelStatus"));

                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("GetFuelStatus"), "_IdCar", wx._IdCar.ToString());
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("GetFuelStatus"), "_DateFrom", wx._DateFrom.ToString());
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("GetFuelStatus"), "_DateTo", wx._DateTo.ToString());
                result = await SendRequestSoapMethodAsync<IEnumerable<WDS_FuelStItem>>(request, xEnvelope, "GetFuelStatus");
            }
            return result;
        }
        /// <summary>
        /// Reads WDS_DCRepCItem entries over a date range with four integer selectors, added in the
        /// order _IdCargroup, _InclSubgroups, _IdCar, _IdDriver.
        /// </summary>
        public async Task<IEnumerable<WDS_DCRepCItem>> GetDCRepCAsync(string _DateFrom, string _DateTo, int _IdCargroup, int _InclSubgroups, int _IdCar, int _IdDriver)
        {
            WDS_GetDCRepC wx = new WDS_GetDCRepC()
            {
                _DateFrom = _DateFrom,
                _DateTo = _DateTo,
                _IdCargroup = _IdCargroup,
                _InclSubgroups = _InclSubgroups,
                _IdCar = _IdCar,
                _IdDriver = _IdDriver
            };
            IEnumerable<WDS_DCRepCItem> result;
            using (var request = new HttpRequestMessage(HttpMethod.Get, BaseSoapUrl + "GetDCRepC"))
            {
                XDocument xEnvelope = new XDocument(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Envelope"));
                xEnvelope.Root.Add(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Body"));
                xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Add(new XElement("GetDCRepC"));

                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("GetDCRepC"), "_DateFrom", wx._DateFrom.ToString());
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("GetDCRepC"), "_DateTo", wx._DateTo.ToString());
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("GetDCRepC"), "_IdCargroup", wx._IdCargroup.ToString());
                // _InclSubgroups is an int like the ids, so it is sent as digits, e.g. 1 as "1".
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("GetDCRepC"), "_InclSubgroups", wx._InclSubgroups.ToString());
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("GetDCRepC"), "_IdCar", wx._IdCar.ToString());
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("GetDCRepC"), "_IdDriver", wx._IdDriver.ToString());
                result = await SendRequestSoapMethodAsync<IEnumerable<WDS_DCRepCItem>>(request, xEnvelope, "GetDCRepC");
            }
            return result;
        }
        /// <summary>
        /// Reads WDS_DCRepBItem entries over a date range with only two integer selectors. Note the
        /// order: driver before car, the reverse of GetDCRepCAsync.
        /// </summary>
        public async Task<IEnumerable<WDS_DCRepBItem>> GetDCRepBAsync(string _DateFrom, string _DateTo, int _IdDriver, int _IdCar)
        {
            WDS_GetDCRepB wx = new WDS_GetDCRepB()
            {
                _DateFrom = _DateFrom,
                _DateTo = _DateTo,
                _IdDriver = _IdDriver,
                _IdCar = _IdCar
            };
            IEnumerable<WDS_DCRepBItem> result;
            using (var request = new HttpRequestMessage(HttpMethod.Get, BaseSoapUrl + "GetDCRepB"))
            {
                XDocument xEnvelope = new XDocument(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Envelope"));
                xEnvelope.Root.Add(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Body"));
                xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Add(new XElement("GetDCRepB"));

                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("GetDCRepB"), "_DateFrom", wx._DateFrom.ToString());
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("GetDCRepB"), "_DateTo", wx._DateTo.ToString());
                // The driver id is added before the car id here, matching this method's own
                // signature order.
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("GetDCRepB"), "_IdDriver", wx._IdDriver.ToString());
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("GetDCRepB"), "_IdCar", wx._IdCar.ToString());
                result = await SendRequestSoapMethodAsync<IEnumerable<WDS_DCRepBItem>>(request, xEnvelope, "GetDCRepB");
            }
            return result;
        }
        /// <summary>
        /// Only a car id is sent. The reply is still typed as a sequence, so nothing here limits
        /// how many WDS_LastDStatusItem entries come back.
        /// </summary>
        public async Task<IEnumerable<WDS_LastDStatusItem>> GetLastDStatusAsync(int _IdCar)
        {
            WDS_GetLastDStatus wx = new WDS_GetLastDStatus()
            {
                _IdCar = _IdCar
            };
            IEnumerable<WDS_LastDStatusItem> result;
            using (var request = new HttpRequestMessage(HttpMethod.Get, BaseSoapUrl + "GetLastDStatus"))
            {
                XDocument xEnvelope = new XDocument(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Envelope"));
                xEnvelope.Root.Add(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Body"));
                xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Add(new XElement("GetLastDStatus"));

                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("GetLastDStatus"), "_IdCar", wx._IdCar.ToString());
                result = await SendRequestSoapMethodAsync<IEnumerable<WDS_LastDStatusItem>>(request, xEnvelope, "GetLastDStatus");
            }
            return result;
        }
        /// <summary>
        /// The other operation with no parameters. The body carries a GetCostType element with no
        /// children, and the reply is read as a sequence of WDS_CostTypeItem.
        /// </summary>
        public async Task<IEnumerable<WDS_CostTypeItem>> GetCostTypeAsync()
        {
            WDS_GetCostType wx = new WDS_GetCostType()
            {
            };
            IEnumerable<WDS_CostTypeItem> result;
            using (var request = new HttpRequestMessage(HttpMethod.Get, BaseSoapUrl + "GetCostType"))
            {
                XDocument xEnvelope = new XDocument(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Envelope"));
                xEnvelope.Root.Add(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Body"));
                xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Add(new XElement("GetCostType"));


                result = await SendRequestSoapMethodAsync<IEnumerable<WDS_CostTypeItem>>(request, xEnvelope, "GetCostType");
            }
            return result;
        }
        /// <summary>
        /// Reads WDS_FuelPriceItem entries over a date-string range only, with no car or group
        /// argument.
        /// </summary>
        public async Task<IEnumerable<WDS_FuelPriceItem>> GetFuelPriceAsync(string _DateFrom, string _DateTo)
        {
            WDS_GetFuelPrice wx = new WDS_GetFuelPrice()
            {
                _DateFrom = _DateFrom,
                _DateTo = _DateTo
            };
            IEnumerable<WDS_FuelPriceItem> result;
            using (var request = new HttpRequestMessage(HttpMethod.Get, BaseSoapUrl + "GetFuelPrice"))
            {
                XDocument xEnvelope = new XDocument(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Envelope"));
                xEnvelope.Root.Add(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Body"));
                xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Add(new XElement("GetFuelPrice"));

                // Both dates pass through string.ToString unchanged, so their format is entirely
                // the caller's choice.
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("GetFuelPrice"), "_DateFrom", wx._DateFrom.ToString());
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("GetFuelPrice"), "_DateTo", wx._DateTo.ToString());
                result = await SendRequestSoapMethodAsync<IEnumerable<WDS_FuelPriceItem>>(request, xEnvelope, "GetFuelPrice");
            }
            return result;
        }
        /// <summary>
        /// Stores one price row built from _TypP, _Datum and four floats. No relation between the
        /// float values is computed or checked here; each is sent exactly as passed.
        /// </summary>
        public async Task<int> SetFuelPriceAsync(string _TypP, string _Datum, float _Cenabezdph, float _Dph_procent, float _Dph, float _Cenasdph)
        {
            WDS_SetFuelPrice wx = new WDS_SetFuelPrice()
            {
                _TypP = _TypP,
                _Datum = _Datum,
                _Cenabezdph = _Cenabezdph,
                _Dph_procent = _Dph_procent,
                _Dph = _Dph,
                _Cenasdph = _Cenasdph
            };
            int result;
            using (var request = new HttpRequestMessage(HttpMethod.Get, BaseSoapUrl + "SetFuelPrice"))
            {
                XDocument xEnvelope = new XDocument(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Envelope"));
                xEnvelope.Root.Add(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Body"));
                xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Add(new XElement("SetFuelPrice"));

                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("SetFuelPrice"), "_TypP", wx._TypP.ToString());
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("SetFuelPrice"), "_Datum", wx._Datum.ToString());
                // Each float is formatted with the current culture's decimal separator. So the
                // same price can reach the service as "32.9" or "32,9" depending on the culture of
                // the thread running the call.
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("SetFuelPrice"), "_Cenabezdph", wx._Cenabezdph.ToString());
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("SetFuelPrice"), "_Dph_procent", wx._Dph_procent.ToString());
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("SetFuelPrice"), "_Dph", wx._Dph.ToString());
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("SetFuelPrice"), "_Cenasdph", wx._Cenasdph.ToString());
                result = await SendRequestSoapMethodAsync<int>(request, xEnvelope, "SetFuelPrice");
            }
            return result;
        }
        /// <summary>
        /// Sends a single int _Id to the DelFuelPrice operation and returns the int reply.
        /// </summary>
        public async Task<int> DelFuelPriceAsync(int _Id)
        {
            WDS_DelFuelPrice wx = new WDS_DelFuelPrice()
            {
                _Id = _Id
            };
            int result;
            using (var request = new HttpRequestMessage(HttpMethod.Get, BaseSoapUrl + "DelFuelPrice"))
            {
                XDocument xEnvelope = new XDocument(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Envelope"));
                xEnvelope.Root.Add(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Body"));
                xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Add(new XElement("DelFuelPrice"));

                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("DelFuelPrice"), "_Id", wx._Id.ToString());
                result = await SendRequestSoapMethodAsync<int>(request, xEnvelope, "DelFuelPrice");
            }
            return result;
        }
        /// <summary>
        /// Twelve arguments, the most of any method here: eight strings, two floats and two ints,
        /// each added under its own name in signature order. A null string throws
        /// NullReferenceException at its ToString after the earlier values have already been handed
        /// to MyAddValueToXml, and nothing is sent.
        /// </summary>
        public async Task<int> SPActivCarAsync(string _vin, string _rz, string _spravce, string _ridic, string _palivo1, float _spotreba1, float _spotreba2, int _idgroup, string _seriovecislojednotky, int _pocstavodometru, string _typkomunikace, string _druh)
        {
            // This request type has no WDS_ prefix and shares its spelling with the operation
            // name.
            SPActivCar wx = new SPActivCar()
            {
                _vin = _vin,
                _rz = _rz,
                _spravce = _spravce,
                _ridic = _ridic,
                _palivo1 = _palivo1,
                _spotreba1 = _spotreba1,
                _spotreba2 = _spotreba2,
                _idgroup = _idgroup,
                _seriovecislojednotky = _seriovecislojednotky,
                _pocstavodometru = _pocstavodometru,
                _typkomunikace = _typkomunikace,
                _druh = _druh
            };
            int result;
            using (var request = new HttpRequestMessage(HttpMethod.Get, BaseSoapUrl + "SPActivCar"))
            {
                XDocument xEnvelope = new XDocument(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Envelope"));
                xEnvelope.Root.Add(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Body"));
                xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Add(new XElement("SPActivCar"));

                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("SPActivCar"), "_vin", wx._vin.ToString());
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("SPActivCar"), "_rz", wx._rz.ToString());
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("SPActivCar"), "_spravce", wx._spravce.ToString());
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("SPActivCar"), "_ridic", wx._ridic.ToString());
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("SPActivCar"), "_palivo1", wx._palivo1.ToString());
                // _spotreba1 and _spotreba2 are floats, so their decimal separator depends on the
                // current culture. The same value, say 6.5f, can go out as "6.5" or "6,5".
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("SPActivCar"), "_spotreba1", wx._spotreba1.ToString());
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("SPActivCar"), "_spotreba2", wx._spotreba2.ToString());
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("SPActivCar"), "_idgroup", wx._idgroup.ToString());
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("SPActivCar"), "_seriovecislojednotky", wx._seriovecislojednotky.ToString());
                // _pocstavodometru is an int, so only whole numbers can be passed, e.g. 120000
                // goes out as "120000".
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("SPActivCar"), "_pocstavodometru", wx._pocstavodometru.ToString());
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("SPActivCar"), "_typkomunikace", wx._typkomunikace.ToString());
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("SPActivCar"), "_druh", wx._druh.ToString());
                result = await SendRequestSoapMethodAsync<int>(request, xEnvelope, "SPActivCar");
            }
            return result;
        }
        /// <summary>
        /// Sends _vin and _rz together with a float, _koncovystavodometru, and reads an int reply.
        /// </summary>
        public async Task<int> SPDeactivCarAsync(string _vin, string _rz, float _koncovystavodometru)
        {
            SPDeactivCar wx = new SPDeactivCar()
            {
                _vin = _vin,
                _rz = _rz,
                _koncovystavodometru = _koncovystavodometru
            };
            int result;
            using (var request = new HttpRequestMessage(HttpMethod.Get, BaseSoapUrl + "SPDeactivCar"))
            {
                XDocument xEnvelope = new XDocument(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Envelope"));
                xEnvelope.Root.Add(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Body"));
                xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Add(new XElement("SPDeactivCar"));

                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("SPDeactivCar"), "_vin", wx._vin.ToString());
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("SPDeactivCar"), "_rz", wx._rz.ToString());
                // This value is a float, while SPActivCarAsync sends _pocstavodometru as an int. A
                // fractional value such as 1200.5f keeps its decimal part here, written with the
                // culture's decimal separator.
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("SPDeactivCar"), "_koncovystavodometru", wx._koncovystavodometru.ToString());
                result = await SendRequestSoapMethodAsync<int>(request, xEnvelope, "SPDeactivCar");
            }
            return result;
        }
        /// <summary>
        /// Takes three int arguments and returns WDS_SPCarItem entries. _ridic is an int here but a
        /// string in SPActivCarAsync, so a value cannot be shared between the two calls without
        /// converting it.
        /// </summary>
        public async Task<IEnumerable<WDS_SPCarItem>> SPCarsListAsync(int _spotreba, int _vyrazeno, int _ridic)
        {
            SPCarsList wx = new SPCarsList()
            {
                _spotreba = _spotreba,
                _vyrazeno = _vyrazeno,
                _ridic = _ridic
            };
            IEnumerable<WDS_SPCarItem> result;
            using (var request = new HttpRequestMessage(HttpMethod.Get, BaseSoapUrl + "SPCarsList"))
            {
                XDocument xEnvelope = new XDocument(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Envelope"));
                xEnvelope.Root.Add(new XElement(@"{http://schemas.xmlsoap.org/soap/envelope/}Body"));
                xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Add(new XElement("SPCarsList"));

                // The three ints are added in the order _spotreba, _vyrazeno, _ridic, so arguments
                // 1, 0 and 5 go out as "1", "0" and "5".
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("SPCarsList"), "_spotreba", wx._spotreba.ToString());
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("SPCarsList"), "_vyrazeno", wx._vyrazeno.ToString());
                MyAddValueToXml(xEnvelope.Root.Element(@"{http://schemas.xmlsoap.org/soap/envelope/}Body").Element("SPCarsList"), "_ridic", wx._ridic.ToString());
                result = await SendRequestSoapMethodAsync<IEnumerable<WDS_SPCarItem>>(request, xEnvelope, "SPCarsList");
            }
            return result;
        }
    }
}
