/*
 * Holds an IdWork with its Name, float Width and Note, unchecked.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_LandWorkSett
	{
		public int IdWork { get; set; }
		public string Name { get; set; }
		public float Width { get; set; }
		public string Note { get; set; }
	}

}
