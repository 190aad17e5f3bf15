/*
 * Defines two property bags for vehicle records, with no methods and no logic. WDS_CarItem2 holds
 * flat scalar values, while WDS_VehicleItem also nests driver, position and destination objects.
 * Every member is a public auto-property, so a value is kept as given with no checking. Unset
 * members keep type defaults: 0 for int and long, and null for strings, nested objects and the
 * Nullable<int> members.
 */
using System;

namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_CarItem2
	{
		public int cargroupid { get; set; }

		public int carid { get; set; }
		public string identifikator { get; set; }
		public string driver { get; set; }
		public string mobil { get; set; }
		public int userrights { get; set; }
		public int type { get; set; }
		public int online { get; set; }
		public int disabled { get; set; }
		public string gpsmobil { get; set; }
		public string gpsmobil2 { get; set; }
		public string imei { get; set; }
		public string sn { get; set; }
		public int unittype { get; set; }
		public string unitname { get; set; }
		/// <summary>
		/// This is long here, while WDS_Position2, WDS_Position3 and WDS_Position4 declare swnastav
		/// as int. Copying this value into them needs an explicit cast, and anything above
		/// 2147483647 would not fit.
		/// </summary>
		public long swnastav { get; set; }
		public int tdevice { get; set; }
		public string installationdate { get; set; }
		public string disabledate { get; set; }
		public string popis { get; set; }
		public int carsharing { get; set; }
		public int immobilizer { get; set; }
		public string objectNum { get; set; }
		public int odometerKm { get; set; }
		public int kmFromLastService { get; set; }
		public int daysFromLastService { get; set; }
		public int kmToNextService { get; set; }
		public int daysToNextService { get; set; }
		public string wrnlName { get; set; }
		// Answer values of the request-response service, cleared to integer text by WDS_CarItem.SafeIntParse / ClearIntResponse
		public string auto_ready { get; set; }
		public string zpetne_zrcatko { get; set; }
		public string odometr_kaskody_upresneni { get; set; }
		/// <summary>
		/// WDS_DriverItem2 carries the other string members of this group but not this one, so code
		/// copying the group between the two types has to skip it.
		/// </summary>
		public string id_insurance { get; set; }
		public string provoz { get; set; }
		public string alarm { get; set; }
		public string impulsu_na_km { get; set; }
		public string bagaz { get; set; }
		public string najeto_km_do_servisu { get; set; }
	}
	
/// <summary>
/// On an object where status and icon were never set, both hold 0, and 0 matches none of the cases
/// their summaries list.
/// </summary>
public class WDS_VehicleItem
    {
        public int carid { get; set; }
        public string identifikator { get; set; }
        public string sn { get; set; }
        /// <summary>
        /// Nullable, so null means no value and stays distinct from 0; parkingTime works the same
        /// way.
        /// </summary>
        public Nullable<int> idunit { get; set; }
        public string model { get; set; }
        public string manufacturer { get; set; }
        public string description { get; set; }
        public int type { get; set; }
        public int isWdDriverServiceActive { get; set; }
        public int isElectromobileServiceActive { get; set; }
        public Nullable<int> parkingTime { get; set; }

        /// <summary>
        /// 1-driving, 2-stopped, 3-lost connection
        /// </summary>
        public int status { get; set; }
        public int isPermissionGranted { get; set; }
        public int isCarsharingServiceActive { get; set; }
        public int isPerfectDriveServiceActive { get; set; }
        public int isPositionBoosterServiceActive { get; set; }
        /// <summary>
        /// 1-livestock_transportation, 2-citycar, 3-classiccar, 4-van, 5-crane, 6-bus, 7-tractor, 8-truck
        /// </summary>
        public int icon { get; set; }
        /// <summary>
        /// This stays null unless set, as do CurrentDriver, LastPosition and Destination, so
        /// dereference them only after a null check.
        /// </summary>
        public WDS_DriverBaseItem DefaultDriver { get; set; }
        public WDS_DriverBaseItem CurrentDriver { get; set; }
        public WDS_PositionBaseItem LastPosition { get; set; }
        public int groupId { get; set; }
        public WDS_DestinationBaseItem Destination { get; set; }
    }
}
