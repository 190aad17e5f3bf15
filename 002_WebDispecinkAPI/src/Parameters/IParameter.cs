/*
 * A named API parameter with its declared type and boxed value.
 */
namespace BrasaLor.Webdispecink.Api
{
    using System;

    public interface IParameter
    {
        string APIParameterName { get; set; }

        Type Type { get; }

        object Value { get; set; }
    }
}
