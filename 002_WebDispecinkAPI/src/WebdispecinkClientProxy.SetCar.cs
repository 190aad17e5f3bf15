/*
 * Sends vehicle data to the Web Dispečer service, one method per remote operation whose name is
 * the method name with a leading underscore. Every method follows the same path: it takes the list
 * from GetLoginParameters, appends its own arguments as typed parameter objects, turns the list
 * into an array and awaits GetAsync<int> with the operation name. The login parameters therefore
 * always come before the call-specific ones. Each method returns the integer that GetAsync yields
 * without inspecting it.
 */
using BrasaLor.Webdispecink.Api.Types;
using System.Threading.Tasks;
using System.Linq;

namespace BrasaLor.Webdispecink.Api
{
    /// <summary>
    /// API pre komunikáciu s Web Dispečerom.
    /// </summary>
    public partial class WebdispecinkClientProxy : WebdispecinkBase
    {
        
        #region Api - set

        /// <summary>
        /// Sends seven scalar values to _setCarETA; TimeDest goes as a plain string, so its format
        /// is whatever the caller supplies, with no check or conversion here.
        /// </summary>
        public async Task<int> setCarETA(int IdCar, float Ew, float El, string TimeDest, int Status, int Destination, int IdNextStop)
        {
            var parameters = this.GetLoginParameters();
            // Names sent to the service mirror the C# argument names here and in every method
            // below, so a service-side rename must be matched in these strings.
            parameters.Add(new IntParameter("IdCar", IdCar));
            parameters.Add(new FloatParameter("Ew", Ew));
            parameters.Add(new FloatParameter("El", El));
            parameters.Add(new StringParameter("TimeDest", TimeDest));
            parameters.Add(new IntParameter("Status", Status));
            parameters.Add(new IntParameter("Destination", Destination));
            parameters.Add(new IntParameter("IdNextStop", IdNextStop));
            // ConfigureAwait(false) lets the continuation run without the captured synchronization
            // context, so a caller that blocks on the returned task from a UI context does not
            // deadlock; every method below does the same.
            return await GetAsync<int>("_setCarETA", parameters.ToArray()).ConfigureAwait(false);
        }

        /// <param name="carid">id vozidla</param>
        /// <param name="postime">čas prebrania údajov v éééé-mm-dd hh:mm:ss</param>
        /// <param name="fearthwidth">zemepisná šírka v stupňoch</param>
        /// <param name="fearthlength">zemepisná dĺžka v stupňoch</param>
        /// <param name="speed">rýchlsť [km/hod]</param>
        /// <param name="params">AIN,SIN,URK,UAP,S,SAt,BAt,Khz,Ced(idcp),UP,SM,OV,OP,VAr,ZAj</param>
        /// <param name="idmess">id správy </param>
        /// <param name="textmess">text správy </param>
        public async Task<int> setCarIDPositions(int carid, string postime, float fearthwidth, float fearthlength, int speed, string @params, int idmess, string textmess)
        {
            var parameters = this.GetLoginParameters();
            parameters.Add(new IntParameter("carid", carid));
            // postime and @params are forwarded unchanged as strings, so the date layout from the
            // doc comment and the layout of the params list are up to the caller.
            parameters.Add(new StringParameter("postime", postime));
            parameters.Add(new FloatParameter("fearthwidth", fearthwidth));
            parameters.Add(new FloatParameter("fearthlength", fearthlength));
            parameters.Add(new IntParameter("speed", speed));
            // @params escapes the C# keyword params; the name sent to the service is plain
            // "params".
            parameters.Add(new StringParameter("params", @params));
            parameters.Add(new IntParameter("idmess", idmess));
            parameters.Add(new StringParameter("textmess", textmess));
            return await GetAsync<int>("_setCarIDPositions", parameters.ToArray()).ConfigureAwait(false);
        }

        public async Task<int> setCarGeneral(WDS_CarGeneralItem CarItem)
        {
            var parameters = this.GetLoginParameters();
            // The whole item goes as one GenericParameter named CarItem, and how it is turned into
            // request data is left to the parameter and request code; setCarGeneral2 and
            // setCarGeneral5 differ only in item type and operation name.
            parameters.Add(new GenericParameter<WDS_CarGeneralItem>("CarItem", CarItem));
            return await GetAsync<int>("_setCarGeneral", parameters.ToArray()).ConfigureAwait(false);
        }

        public async Task<int> setCarGeneral2(WDS_CarGeneral2Item CarItem)
        {
            var parameters = this.GetLoginParameters();
            parameters.Add(new GenericParameter<WDS_CarGeneral2Item>("CarItem", CarItem));
            return await GetAsync<int>("_setCarGeneral2", parameters.ToArray()).ConfigureAwait(false);
        }

        public async Task<int> setCarGeneral5(WDS_CarGeneral5Item CarItem)
        {
            var parameters = this.GetLoginParameters();
            parameters.Add(new GenericParameter<WDS_CarGeneral5Item>("CarItem", CarItem));
            return await GetAsync<int>("_setCarGeneral5", parameters.ToArray()).ConfigureAwait(false);
        }

        public async Task<int> setCarMobileMess(WDS_CarMobileMessItem CarMobileMessItem)
        {
            var parameters = this.GetLoginParameters();
            parameters.Add(new GenericParameter<WDS_CarMobileMessItem>("CarMobileMessItem", CarMobileMessItem));
            return await GetAsync<int>("_setCarMobileMess", parameters.ToArray()).ConfigureAwait(false);
        }

        public async Task<int> setCarAlarm(WDS_CarAlarmItem CarAlarmItem)
        {
            var parameters = this.GetLoginParameters();
            parameters.Add(new GenericParameter<WDS_CarAlarmItem>("CarAlarmItem", CarAlarmItem));
            return await GetAsync<int>("_setCarAlarm", parameters.ToArray()).ConfigureAwait(false);
        }

        public async Task<int> setCarCosts(WDS_CarCostsItem costdata)
        {
            var parameters = this.GetLoginParameters();
            // As with the other item setters, the name sent is the argument name, here costdata,
            // so renaming the C# argument leaves the request unchanged but editing this string
            // does not.
            parameters.Add(new GenericParameter<WDS_CarCostsItem>("costdata", costdata));
            return await GetAsync<int>("_setCarCosts", parameters.ToArray()).ConfigureAwait(false);
        }

        public async Task<int> setCarParam(int idcar, string typParam, float value)
        {
            var parameters = this.GetLoginParameters();
            parameters.Add(new IntParameter("idcar", idcar));
            parameters.Add(new StringParameter("typParam", typParam));
            // One operation serves every typParam, and value is always sent as a FloatParameter
            // whatever kind of parameter typParam names.
            parameters.Add(new FloatParameter("value", value));
            return await GetAsync<int>("_setCarParam", parameters.ToArray()).ConfigureAwait(false);
        }

        public async Task<int> setCarLock(int carid, string datumlock)
        {
            var parameters = this.GetLoginParameters();
            parameters.Add(new IntParameter("carid", carid));
            // datumlock is sent as text with no parsing here, so its date format must already be
            // what the service expects.
            parameters.Add(new StringParameter("datumlock", datumlock));
            return await GetAsync<int>("_setCarLock", parameters.ToArray()).ConfigureAwait(false);
        }

        public async Task<int> setCarAgro(int idcar, int typ)
        {
            var parameters = this.GetLoginParameters();
            parameters.Add(new IntParameter("idcar", idcar));
            // typ is forwarded as a bare integer with no range check on the client side.
            parameters.Add(new IntParameter("typ", typ));
            return await GetAsync<int>("_setCarAgro", parameters.ToArray()).ConfigureAwait(false);
        }

        #endregion

    }
}
