using System.Globalization;

namespace BrasaLor.Webdispecink.Api
{
	/// <summary>
	/// source to object mapper
	/// </summary>
	/// <typeparam name="TSource">source type</typeparam>
	public interface IMapper<TSource>
	{
		/// <summary>
		/// current culture info
		/// </summary>
		CultureInfo CultureInfo { get; set; }

		/// <summary>
		/// property mapping
		/// </summary>
		event PropertyMappingHandler PropertyMapping;

		/// <summary>
		/// property mapped
		/// </summary>
		event PropertyMappedHandler PropertyMapped;

		/// <summary>
		/// map source to new target instance
		/// </summary>
		TTarget Map<TTarget>(TSource source);
	}

	/// <summary>
	/// property mapping handler
	/// </summary>
	public delegate void PropertyMappingHandler(MappedProperty mappedProperty);

	/// <summary>
	/// property mapped handler
	/// </summary>
	public delegate void PropertyMappedHandler(MappedPropertyResult result);
}
