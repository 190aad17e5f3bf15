/*
 * Pairs two arrays of records; both are null until assigned.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_RoutePositionsSumItem
	{
		public WDS_RoutePositions2Item[] PosData { get; set; }
		public WDS_AccelometerItem[] AccelData { get; set; }
	}//WDS_RoutePositionsSumItem
}
