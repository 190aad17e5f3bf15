using BrasaLor.Webdispecink.Api.Exceptions;
using BrasaLor.Webdispecink.Api.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace BrasaLor.Webdispecink.Api
{
    public partial class WebdispecinkClientProxy : WebdispecinkBase
    {

        /// <summary>
        /// Seznam výbìru vozidla støediskem
        /// </summary>
        /// <param name="spotreba">1 - každý, 2 - spotøeba, 3 - e/g</param>
        /// <param name="vyrazeno">0 - nevyøazené, 1 - vyøazené</param>
        /// <param name="ridic">0 - klient nepovolil výbìr ze seznamu, 1 klient povolil</param>
        /// <returns>Seznam výbìru answer</returns>
        public async Task<IEnumerable<WDS_SPCarItem>> GetSPCarsList(int spotreba, int vyrazeno, int ridic)
        {
            // GetLoginParameters is called again for each request, and the call's own values are
            // appended to what it returns. The order of the Add calls sets the order of the array
            // passed to GetListAsync.
            var parameters = GetLoginParameters();
            // spotreba, vyrazeno and ridic are sent as plain integers without any range check. A
            // code outside the documented set still reaches the request.
            parameters.Add(new IntParameter("spotreba", spotreba));
            parameters.Add(new IntParameter("vyrazeno", vyrazeno));
            parameters.Add(new IntParameter("ridic", ridic));
            // ConfigureAwait(false) lets the continuation run without returning to the caller's
            // synchronization context. This avoids a deadlock when a UI or legacy caller blocks on
            // the returned task.
            return await GetListAsync<WDS_SPCarItem>("_SPCarsList", parameters.ToArray()).ConfigureAwait(false);
        }



        /// <summary>
        /// Aktualizovat stav odometru
        /// </summary>
        /// <param name="vin">VIN vozidla</param>
        /// <param name="rz">SPZ vozidla</param>
        /// <param name="koncovystavodometru">Koncový stav odometru</param>
        /// <returns>1 = odpovìï </returns>
        /// <exception cref="AuthentionException"></exception>
        /// <exception cref="VinNotFoundException"></exception>
        /// <exception cref="RzNotFoundException"></exception>
        /// <exception cref="StavOdometruNotZeroException"></exception>
        public async Task<int> UpdateSPDeactivCar(string vin, string rz, float koncovystavodometru)
        {
            // The checks run in the order vin, rz, then odometer reading. Only the first failing
            // check throws. If any check fails, no parameters are built and no request is made.
            if (string.IsNullOrEmpty(vin))
                throw new VinNotFoundException();

            if (string.IsNullOrEmpty(rz))
                throw new RzNotFoundException();

            // Only values above zero get past this check, so a final odometer reading of 0 or any
            // negative value is rejected before a request is built. A NaN reading does get past
            // it, because every comparison with NaN is false.
            if (koncovystavodometru <= 0)
                throw new StavOdometruNotZeroException();

            var parameters = GetLoginParameters();
            parameters.Add(new StringParameter("vin", vin));
            parameters.Add(new StringParameter("rz", rz));
            // The reading is sent as a float. Large odometer values can therefore lose precision
            // in the last digits: a float carries about seven significant digits.
            parameters.Add(new FloatParameter("koncovystavodometru", koncovystavodometru));
            return await GetAsync<int>("_SPDeactivCar", parameters.ToArray()).ConfigureAwait(false);

        }


        /// <summary>
        /// Pøidat users klienta
        /// </summary>
        /// <param name="oskod">Èíslo klienta do kterého se povinnì hláší zákazníkùv pøípadì že nemáte jiné konfigurace pøedáváte prázdný string</param>
        /// <param name="ulogin">Uživ. jméno</param>
        /// <param name="upass">Heslo</param>
        /// <param name="ujmeno">Jméno</param>
        /// <param name="uprijmeni">Pøímení</param>
        /// <param name="urights">1 - uživatel, 2 - administrátor, 3 - dispeèer</param>
        /// <param name="idgroup">Id skupiny klienta</param>
        /// <param name="validFrom">Platnost od dd.MM.yyyy nemùže být != prod-1970 pro správnou funkènost android aplikace</param>
        /// <param name="validTo">Platnost delší než 2 roky pro správnou funkènost android aplikace</param>
        /// <param name="divize">Divize</param>
        /// <param name="stredisko">Støedisko</param>
        /// <param name="email">Adresa</param>
        /// <param name="chipKarta">1 - chip karta</param>
        /// <param name="domaciNabijeni">1 - pouze u vozidel, 2 - pouze u domu, 3 - dùm i vozidla</param>
        /// <returns></returns>
        /// <exception cref="OSKodNotFoundException"></exception>
        /// <exception cref="UAuthentionException"></exception>
        /// <exception cref="UloginNotFoundException"></exception>
        /// <exception cref="UPassNotFoundException"></exception>
        /// <exception cref="UjmenoNotFoundException"></exception>
        /// <exception cref="UprijmeniNotFoundException"></exception>
        /// <exception cref="UrightsException"></exception>
        /// <exception cref="validFromFrameException"></exception>
        /// <exception cref="divizeNotFoundException"></exception>
        /// <exception cref="strediskoNotFoundException"></exception>
        public async Task<int> UpdateSPUpdateUser(string oskod, string ulogin, string upass, string ujmeno, string uprijmeni, int urights,
            int idgroup, string validFrom, string validTo, string divize, string stredisko, string email, string chipKarta, int domaciNabijeni)
        {
            // No argument is checked locally. Every value, including null or empty strings, goes
            // into the request unchanged.
            var parameters = GetLoginParameters();
            parameters.Add(new StringParameter("oskod", oskod));
            parameters.Add(new StringParameter("ulogin", ulogin));
            parameters.Add(new StringParameter("upass", upass));
            parameters.Add(new StringParameter("ujmeno", ujmeno));
            parameters.Add(new StringParameter("uprijmeni", uprijmeni));
            parameters.Add(new IntParameter("urights", urights));
            parameters.Add(new IntParameter("idgroup", idgroup));
            parameters.Add(new StringParameter("validFrom", validFrom));
            parameters.Add(new StringParameter("validTo", validTo));
            parameters.Add(new StringParameter("divize", divize));
            parameters.Add(new StringParameter("stredisko", stredisko));
            parameters.Add(new StringParameter("email", email));
            parameters.Add(new StringParameter("chipKarta", chipKarta));
            parameters.Add(new IntParameter("domaciNabijeni", domaciNabijeni));
            return await GetAsync<int>("_SPUpdateUser", parameters.ToArray()).ConfigureAwait(false);

        }


        /// <summary>
        /// Nastavit parametry informaèního místa
        /// </summary>
        /// <param name="vin">VIN vozidla</param>
        /// <param name="rz">SPZ vozidla</param>
        /// <param name="rz_nova">Nová SPZ vozidla</param>
        /// <param name="palivo1">Palivo 1</param>
        /// <param name="spotreba1">Spotøeba 1</param>
        /// <param name="spotreba2">Spotreba 2</param>
        /// <returns>> 0 OK, -99 pomalá dodìlávka pøedat email</returns>
        /// <exception cref="AuthentionException"></exception>
        /// <exception cref="VinNotFoundException"></exception>
        /// <exception cref="RzNotFoundException"></exception>
        public async Task<int> UpdateSPSetCar(string vin, string rz, string rz_nova, string palivo1, float spotreba1, float spotreba2)
        {
            // Only vin and rz must be present. rz_nova and palivo1 may be null or empty, and both
            // consumption values may be zero or negative.
            if (string.IsNullOrEmpty(vin))
                throw new VinNotFoundException();

            if (string.IsNullOrEmpty(rz))
                throw new RzNotFoundException();

            var parameters = GetLoginParameters();
            parameters.Add(new StringParameter("vin", vin));
            parameters.Add(new StringParameter("rz", rz));
            parameters.Add(new StringParameter("rz_nova", rz_nova));
            parameters.Add(new StringParameter("palivo1", palivo1));
            parameters.Add(new FloatParameter("spotreba1", spotreba1));
            parameters.Add(new FloatParameter("spotreba2", spotreba2));
            return await GetAsync<int>("_SPSetCar", parameters.ToArray()).ConfigureAwait(false);

        }

        /// <summary>
        /// Výmìna HW FMS jednotky
        /// </summary>
        /// <param name="vin">VIN vozidla</param>
        /// <param name="licence_plate">Licence vozidla</param>
        /// <param name="sn">Seriové èíslo jednotky</param>
        /// <param name="sn_new">Nové seriové èíslo jednotky</param>
        /// <param name="typ_com">Typ komunikace</param>
        /// <returns></returns>
        /// <exception cref="VinNotFoundException"></exception>
        public async Task<int> UpdateSPChgPastBank(string vin, string licence_plate, string sn, string sn_new, string typ_com)
        {
            // Only vin is checked. licence_plate, sn, sn_new and typ_com are sent as given, even
            // when null or empty.
            if (string.IsNullOrEmpty(vin))
                throw new VinNotFoundException();


            var parameters = GetLoginParameters();
            parameters.Add(new StringParameter("vin", vin));
            parameters.Add(new StringParameter("licence_plate", licence_plate));
            parameters.Add(new StringParameter("sn", sn));
            parameters.Add(new StringParameter("sn_new", sn_new));
            parameters.Add(new StringParameter("typ_com", typ_com));
            // The operation name sent is "_SPChgUnit", which does not follow the method name.
            // Search for this string, not the method name, when matching the call to the service.
            return await GetAsync<int>("_SPChgUnit", parameters.ToArray()).ConfigureAwait(false);
        }


        /// <summary>
        /// Aktivovat nové vozidlo
        /// </summary>
        /// <param name="vin"></param>
        /// <param name="rz">SPZ vozidla</param>
        /// <param name="spravce">Správce vozidla</param>
        /// <param name="ridic">Povoleno výbìrem øidièe</param>
        /// <param name="palivo1">Palivo 1</param>
        /// <param name="spotreba1">Spotøeba 1</param>
        /// <param name="spotreba2">Spotøeba 2</param>
        /// <param name="idgroup">Id skupiny klienta SPGetUnit</param>
        /// <param name="seriovecislojednotky">Seriové èíslo jednotky</param>
        /// <param name="pocstavodometru">Poèáteèní stav odometru</param>
        /// <param name="typkomunikace">Pokud ISDN => 2</param>
        /// <returns></returns>
        /// <exception cref="VinNotFoundException"></exception>
        /// <exception cref="RzNotFoundException"></exception>
        /// <exception cref="SpravceNotFoundException"></exception>
        /// <exception cref="RidicNotFoundException"></exception>
        /// <exception cref="PaliveNotFoundException"></exception>
        public async Task<int> UpdateSPActivCar(string vin, string rz, string spravce, string ridic, string palivo1, float spotreba1, float spotreba2,
            int idgroup, string seriovecislojednotky, int pocstavodometru, string typkomunikace, string druh)
        {
            // Five values are checked here, in order: vin, rz, spravce, ridic, palivo1. The first
            // empty or null one decides the exception. seriovecislojednotky, typkomunikace and
            // druh are not checked and are sent as given. pocstavodometru may also be zero or
            // negative here.
            if (string.IsNullOrEmpty(vin))
                throw new VinNotFoundException();

            if (string.IsNullOrEmpty(rz))
                throw new RzNotFoundException();

            if (string.IsNullOrEmpty(spravce))
                throw new SpravceNotFoundException();

            if (string.IsNullOrEmpty(ridic))
                throw new RidicNotFoundException();

            if (string.IsNullOrEmpty(palivo1))
                throw new PaliveNotFoundException();

            var parameters = GetLoginParameters();
            parameters.Add(new StringParameter("vin", vin));
            parameters.Add(new StringParameter("rz", rz));
            parameters.Add(new StringParameter("spravce", spravce));
            parameters.Add(new StringParameter("ridic", ridic));
            parameters.Add(new StringParameter("palivo1", palivo1));
            parameters.Add(new FloatParameter("spotreba1", spotreba1));
            parameters.Add(new FloatParameter("spotreba2", spotreba2));
            parameters.Add(new IntParameter("idgroup", idgroup));
            parameters.Add(new StringParameter("seriovecislojednotky", seriovecislojednotky));
            parameters.Add(new IntParameter("pocstavodometru", pocstavodometru));
            parameters.Add(new StringParameter("typkomunikace", typkomunikace));
            parameters.Add(new StringParameter("druh", druh));
            return await GetAsync<int>("_SPActivCar", parameters.ToArray()).ConfigureAwait(false);


        }

        /// <summary>
        /// Informaèní servis o vozidle - ujetá vzdálenost pro PT
        /// </summary>
        /// <param name="month">mìsíc</param>
        /// <param name="year">rok</param>
        /// <returns>Seznam suma spotøeby pro PT</returns>
        /// <exception cref="YearNotFoundException"></exception>
        /// <exception cref="MonthNotFoundException"></exception>
        public async Task<IEnumerable<WDS_SPCarInfoBItem>> GetSPgetCarInfoBList(int month, int year)
        {
            // Only zero is rejected, so a value such as 13 or -1 is still sent. Month is checked
            // before year, so when both are 0 the caller gets MonthNotFoundException.
            if (month == 0)
                throw new MonthNotFoundException();

            if (year == 0)
                throw new YearNotFoundException();

            var parameters = GetLoginParameters();
            parameters.Add(new IntParameter("month", month));
            parameters.Add(new IntParameter("year", year));

            return await GetListAsync<WDS_SPCarInfoBItem>("_SPgetCarInfoB", parameters.ToArray()).ConfigureAwait(false);

        }



        /// <summary>
        /// Informaèní servis o vozidle - ujetá vzdálenost za - z mìsíce kdy byla danému vozidlu vymìnìna FMS jednotka.
        /// </summary>
        /// <param name="mesic">mìsíc</param>
        /// <param name="rok">rok</param>
        /// <returns>Seznam ujetých kilometrù</returns>
        public async Task<IEnumerable<WDS_SPLogBookChangeItem>> GetSPCarInfoC(int mesic, int rok)
        {
            

            // Unlike GetSPgetCarInfoBList, nothing is checked here, so a month or year of 0 still
            // reaches the request.
            var parameters = GetLoginParameters();
            parameters.Add(new IntParameter("mesic", mesic));
            parameters.Add(new IntParameter("rok", rok));
            return await GetListAsync<WDS_SPLogBookChangeItem>("_SPCarInfoC",parameters.ToArray()).ConfigureAwait(false);

        }

        /// <summary>
        /// Reset spotreby vozidla
        /// </summary>
        /// <param name="IdCar">Id vozidla</param>
        /// <param name="type">Typ resetu</param>
        /// <returns></returns>
        public async Task<int> ResetCons(int IdCar, int type)
        {
            
            // IdCar and type are sent without checks. "IdCar" keeps its capitalised key exactly as
            // written.
            var parameters = GetLoginParameters();
            parameters.Add(new IntParameter("IdCar", IdCar));
            parameters.Add(new IntParameter("type", type));

            return await GetAsync<int>("_resetCons", parameters.ToArray()).ConfigureAwait(false);

        }

        /// <summary>
        /// Optimalizace trasy
        /// </summary>
        /// <param name="idRoute">Id trasy</param>
        /// <returns></returns>
        public async Task<int> OptimalRoute(int idRoute)
        {
            var parameters = GetLoginParameters();
            // The request key is "IdRoute", which is capitalised differently from the argument.
            // The key string is what gets sent, so renaming the argument does not affect the
            // request.
            parameters.Add(new IntParameter("IdRoute", idRoute));
            return await GetAsync<int>("_optimalRoute", parameters.ToArray()).ConfigureAwait(false);
        }
    }
}
