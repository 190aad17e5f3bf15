/*
 * Sends an IRequest asynchronously and yields the answer as a string.
 */
namespace BrasaLor.Webdispecink.Api
{
    using System.Threading.Tasks;

    public interface ISender
    {
        Task<string> SendRequestAsync(IRequest request);
    }
}
