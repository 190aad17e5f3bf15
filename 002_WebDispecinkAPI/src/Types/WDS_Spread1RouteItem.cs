/*
 * Mutable holder of eight text fields and five float distances, with Route_class kept as text here
 * although WDS_SpreadUniCls holds it as an int.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_Spread1RouteItem
	{
		public string Date_from { get; set; }
		public string Date_to { get; set; }
		public string Status { get; set; }
		public string Mode { get; set; }
		public string Place_from { get; set; }
		public string Place_to { get; set; }
		public string Route_class { get; set; }
		public string Route_num { get; set; }
		/// <summary>
		/// Nothing relates Distance to the four floats below it; each is set separately.
		/// </summary>
		public float Distance { get; set; }
		public float Village_road { get; set; }
		public float Road_Class1 { get; set; }
		public float Road_Class2 { get; set; }
		public float Road_Class3 { get; set; }
	}//WDS_Spread1RouteItem
}
