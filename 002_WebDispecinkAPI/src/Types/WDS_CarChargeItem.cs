/*
 * Holds one record's numeric fields and a string date as plain auto-properties, with no logic or
 * validation on any of them.
 */
using System;

namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_CarChargeItem
	{
		public int IdCar { get; set; }
		/// <summary>
		/// DateP is a string, not a DateTime.
		/// </summary>
		public string DateP { get; set; }
		public int Type { get; set; }
		public int Subtype { get; set; }
		public int Attrib { get; set; }
		public float ChargeVal { get; set; }
		public float CDE { get; set; }
		public float CSE { get; set; }
		public float SNA { get; set; }
		public int Distance { get; set; }
		public int TimeFull { get; set; }
	}

}
