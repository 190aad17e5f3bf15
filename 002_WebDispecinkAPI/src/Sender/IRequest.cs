/*
 * A request's URL, message text and action, all settable strings.
 */
namespace BrasaLor.Webdispecink.Api
{
    public interface IRequest
    {
        string Url { get; set; }

        string Message { get; set; }

        string Action { get; set; }
    }
}
