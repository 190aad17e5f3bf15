/*
 * Holds just three int ids: IdCar, IdDelivery and IdRoute.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_OptimalRouteShortItem
	{
		public int IdCar { get; set; }
		public int IdDelivery { get; set; }
		public int IdRoute { get; set; }
	}

}
