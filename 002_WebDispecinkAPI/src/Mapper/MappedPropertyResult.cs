/*
 * Pairs a mapped property with its outcome, which is Error when isError is true and OK otherwise;
 * SoapClient logs both after each property is mapped.
 */
namespace BrasaLor.Webdispecink.Api
{
	public class MappedPropertyResult
	{
		public MappedProperty MappedProperty { get; private set; }

		public MapResult Result { get; private set; }

		public MappedPropertyResult(MappedProperty mappedProperty, bool isError)
		{
			this.MappedProperty = mappedProperty;
			this.Result = isError ? MapResult.Error : MapResult.OK;
		}
	}
}
