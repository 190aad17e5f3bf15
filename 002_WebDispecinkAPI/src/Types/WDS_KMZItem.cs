/*
 * Holds a Layer name and a Url, both plain strings with no validation.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_KMZItem
	{
		public string Layer { get; set; }
		public string Url { get; set; }
	}

}
