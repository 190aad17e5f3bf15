/*
 * Two-valued outcome of a mapping step: OK or Error.
 */
namespace BrasaLor.Webdispecink.Api
{
	public enum MapResult
	{
		OK,
		Error
	}
}
