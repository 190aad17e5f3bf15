/*
 * Holds one crew entry; IdJizda is a long while IdDriver is an int.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_LogBookCrewItem
	{
		public long IdJizda { get; set; }
		public int IdDriver { get; set; }
		public string Driver { get; set; }
	}
}
