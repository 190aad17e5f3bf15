/*
 * Abstract contract for parsers that produce a single-value result.
 */
namespace BrasaLor.Webdispecink.Api
{
    internal abstract class ResponseParserBase<T>
    {
        public abstract IParserResult<T> Parse();
    }
}
