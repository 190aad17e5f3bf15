/*
 * Holds a single text date with no parsing or validation.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_CarLockItem
	{
		public string Datum { get; set; }
	}//WDS_CarLockItem
}
