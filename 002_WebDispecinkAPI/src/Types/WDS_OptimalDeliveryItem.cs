/*
 * Holds one delivery's id, name, int status and a text date.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_OptimalDeliveryItem
	{
		public int IdDelivery { get; set; }
		public string DeliveryName { get; set; }
		public int Status { get; set; }
		public string DateD { get; set; }
	}
}
