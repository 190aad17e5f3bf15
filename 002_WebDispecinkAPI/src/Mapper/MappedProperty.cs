using System.Reflection;

namespace BrasaLor.Webdispecink.Api
{
	/// <summary>
	/// current property value that has been mapping
	/// </summary>
	public class MappedProperty
	{
		/// <summary>
		/// actual value
		/// </summary>
		public string Value { get; private set; }

		/// <summary>
		/// actual property
		/// </summary>
		public PropertyInfo Property { get; private set; }
		/// <summary>
		/// current property value that has been mapping
		/// </summary>
		/// <param name="value">actual value</param>
		/// <param name="property">actual property</param>
		public MappedProperty(string value, PropertyInfo property)
		{
			// Both setters are private, so the value and the property it belongs to stay paired
			// for the object's lifetime.
			this.Value = value;
			this.Property = property;
		}
	}
}
