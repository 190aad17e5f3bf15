/*
 * Mutable holder for one log record: user, text date, numeric type with its text, content and an
 * int car id.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_LogItem
	{
		public string username { get; set; }
		public string LogDate { get; set; }
		public int TypeNumber { get; set; }
		public string TypeDesc { get; set; }
		public string Content { get; set; }
		public int carid { get; set; }
	}//WDS_LogItem
}
