/*
 * Mutable holder for a single parsed value.
 */
namespace BrasaLor.Webdispecink.Api
{
    public class ParserResult<T> : IParserResult<T>
    {
        public T Result { get; set; }
    }
}
