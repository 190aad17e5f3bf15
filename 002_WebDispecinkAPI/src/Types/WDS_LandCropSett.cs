/*
 * Holds an IdCrop with a Name and Color, both unchecked strings.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_LandCropSett
	{
		public int IdCrop { get; set; }
		public string Name { get; set; }
		public string Color { get; set; }
	}

}
