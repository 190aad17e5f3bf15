/*
 * Holder of a parsed result that is a list of T.
 */
namespace BrasaLor.Webdispecink.Api
{
    using System.Collections.Generic;

    public interface IParserListResult<T>
    {
        IList<T> Result { get; set; }
    }
}
