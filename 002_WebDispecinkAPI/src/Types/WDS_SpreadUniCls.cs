/*
 * Mutable holder of figures per route class: Route_class as an int, numbered distance and duration
 * pairs from 1 to 6, and float amounts, including the Pour and NoPlow groups.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_SpreadUniCls
	{
		/// <summary>
		/// Route_class is an int here but text in the route item types, so matching the two needs a
		/// conversion.
		/// </summary>
		public int Route_class { get; set; }
		public string Route_num { get; set; }
		/// <summary>
		/// Each DistN float pairs with a DurN int; pairs 5 and 6 sit after the amount fields but
		/// follow the same pattern.
		/// </summary>
		public float Dist1 { get; set; }
		public int Dur1 { get; set; }
		public float Dist2 { get; set; }
		public int Dur2 { get; set; }
		public float Dist3 { get; set; }
		public int Dur3 { get; set; }
		public float Dist4 { get; set; }
		public int Dur4 { get; set; }
		public float BrineL { get; set; }
		public float SaltKm { get; set; }
		public float SaltT { get; set; }
		public float InertKm { get; set; }
		public float InertT { get; set; }
		public float Dist5 { get; set; }
		public int Dur5 { get; set; }
		public float Dist6 { get; set; }
		public int Dur6 { get; set; }
		public int PourDur { get; set; }
		public float PourBrineL { get; set; }
		public float PourSaltT { get; set; }
		public float PourInertT { get; set; }
		public float NoPlowSaltKm { get; set; }
		public float NoPlowBrineL { get; set; }
		public float NoPlowSaltT { get; set; }
		public float NoPlowInertKm { get; set; }
		public float NoPlowInertT { get; set; }
	}
}
