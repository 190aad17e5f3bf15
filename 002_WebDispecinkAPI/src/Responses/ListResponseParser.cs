/*
 * Abstract contract for parsers that produce a list result.
 */
namespace BrasaLor.Webdispecink.Api
{
    internal abstract class ListResponseParser<T>
    {
        public abstract IParserListResult<T> Parse();
    }
}
