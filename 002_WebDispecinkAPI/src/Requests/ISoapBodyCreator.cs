/*
 * Interface for building SOAP body text from a method name, a namespace and named, typed
 * parameters.
 */
namespace BrasaLor.Webdispecink.Api
{
    using System;

    public interface ISoapBodyCreator
    {
        void New(string methodName, string xmlns);

        void AddParameter(string name, Type type, string value);

        void AddParameter<T>(string name, T value);

        string Create();
    }
}
