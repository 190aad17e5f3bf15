namespace BrasaLor.Webdispecink.Api
{
    /// <summary>
    /// JSON answer envelope of the form POST service: the answer is in <see cref="value"/>
    /// </summary>
    /// <typeparam name="T">Type of the answer</typeparam>
    public class ReturnValue<T> : ReturnValueBase<T>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ReturnValue()
            : base(default(T))
        {
        }

        /// <summary>
        /// Answer value (the API return code)
        /// </summary>
        public T value { get { return this.APIReturnCode; } set { this.APIReturnCode = value; } }
    }
}
