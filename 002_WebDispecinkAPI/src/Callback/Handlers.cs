namespace BrasaLor.Webdispecink.Api
{
	/// <summary>
	/// Before Get Method handler
	/// </summary>
	public delegate void BeforeGetHandler(object sender, BeforeGetArgument argument);

	/// <summary>
	/// After Get Method handler
	/// </summary>
	public delegate void AfterGetHandler(object result);

	/// <summary>
	/// Before SOAP request handler
	/// </summary>
	public delegate void BeforeRequestHandler(ParameterizedSoapRequestCreator creator);

	/// <summary>
	/// After SOAP request handler
	/// </summary>
	public delegate void AferRequestHandler(IRequest request, string response);
}
