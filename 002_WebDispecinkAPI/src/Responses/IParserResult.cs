/*
 * Holder of a parsed single result of type T.
 */
namespace BrasaLor.Webdispecink.Api
{
    public interface IParserResult<T>
    {
        T Result { get; set; }
    }
}
