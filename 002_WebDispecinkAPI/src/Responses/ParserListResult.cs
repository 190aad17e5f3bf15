/*
 * Mutable holder for a parsed list, filled by list parsers.
 */
namespace BrasaLor.Webdispecink.Api
{
    using System.Collections.Generic;

    public class ParserListResult<T> : IParserListResult<T>
    {
        public IList<T> Result { get; set; }
    }
}
