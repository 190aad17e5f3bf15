using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace BrasaLor.Webdispecink.Api
{
	/// <summary>
	/// xml to object mapper
	/// </summary>
	public class XElementMapper : IMapper<XElement>
	{
		/// <summary>
		/// current culture info
		/// </summary>
		public CultureInfo CultureInfo { get; set; }

		/// <summary>
		/// ignore error during map source document to taret instance
		/// </summary>
		public bool IgnoreMappingErrors { get; set; }

		/// <summary>
		/// create xml mapper using given culture
		/// </summary>
		/// <param name="cultureInfo"></param>
		public XElementMapper(CultureInfo cultureInfo)
		{
			this.CultureInfo = cultureInfo;
		}

		/// <summary>
		/// property mapping
		/// </summary>
		public event PropertyMappingHandler PropertyMapping;

		/// <summary>
		/// property mapped
		/// </summary>
		public event PropertyMappedHandler PropertyMapped;

		/// <summary>
		/// invoke property mapping
		/// </summary>
		/// <param name="value"></param>
		/// <param name="property"></param>
		protected void OnPropertyMapping(string value, PropertyInfo property)
		{
			this.PropertyMapping?.Invoke(new MappedProperty(value, property));
		}

		/// <summary>
		/// invoke property mapped
		/// </summary>
		/// <param name="value"></param>
		/// <param name="property"></param>
		/// <param name="isError"></param>
		protected void OnPropertyMapped(string value, PropertyInfo property, bool isError)
		{
			this.PropertyMapped?.Invoke(new MappedPropertyResult(new MappedProperty(value, property), isError));
		}
		/// <summary>
		/// map souce to target instance
		/// </summary>
		/// <param name="source"></param>
		/// <param name="target"></param>
		/// <returns></returns>
		private object Map(XElement source, object target)
		{

			// A null source leaves the target with its constructor values.
			if (source == null || target == null)
				return target;

			// Only properties declared on the type itself are mapped, including non-public ones;
			// inherited properties are skipped.
			IEnumerable<PropertyInfo> properties = target.GetType().GetTypeInfo().DeclaredProperties;

			foreach (PropertyInfo current in properties)
			{
				// Any setter counts, private ones too, because reflection sets them.
				if (current.CanWrite)
				{
					Type typeProperty = current.PropertyType;
					TypeInfo typeInfo = typeProperty.GetTypeInfo();

					// The element is matched by the exact property name, case-sensitive and
					// without namespace.
					XElement element = source.Element(current.Name);
					// Enums and Nullable<T> are value types too, so all simple properties go to
					// SetValue, where a missing element is allowed.
					if (typeInfo.IsValueType || typeProperty == typeof(string) || typeInfo.IsEnum)
						SetValue(current, target, element);
					else if (element == null)
					{
						// A missing complex element throws unless errors are ignored. Then it is
						// only reported, and the property keeps its value.
						OnPropertyMapping(string.Empty, current);
						if (!IgnoreMappingErrors)
							throw new MapperException(element, target);
						OnPropertyMapped(string.Empty, current, true);
					}
					else
					{
						// Each child becomes one item whatever its name, e.g.
						// <Items><A/><B/></Items> gives a length-2 array.
						if (typeProperty.IsArray)
						{
							// create array
							Type type = typeProperty.GetElementType();
							List<XElement> children = element.Elements().ToList();
							Array instanceArray = Array.CreateInstance(type, children.Count);

							for (int i = 0; i < children.Count; i++)
							{
								instanceArray.SetValue(CreateObjectFromXml(children[i], type), i);
							}
							current.SetValue(target, instanceArray);
						}
						else if (typeInfo.IsGenericType && typeProperty.GetGenericTypeDefinition() == typeof(List<>))
						{
							Type type = typeInfo.GenericTypeArguments[0];
							List<XElement> children = element.Elements().ToList();
							var instanceList = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(type));
							foreach (var item in children)
								instanceList.Add(CreateObjectFromXml(item, type));

							current.SetValue(target, instanceList);
						}
						else
						{
							// The nested type needs a parameterless constructor and is mapped
							// recursively.
							var instanceObject = Activator.CreateInstance(typeProperty);
							current.SetValue(target, Map(element, instanceObject));
						}
					}
				}
			}
			return target;
		}

		/// <summary>
		/// create object from given element
		/// </summary>
		/// <param name="element"></param>
		/// <param name="type"></param>
		/// <returns></returns>
		private object CreateObjectFromXml(XElement element, Type type)
		{
			TypeInfo typeInfo = type.GetTypeInfo();

			if (typeInfo.IsValueType || type == typeof(string) || typeInfo.IsEnum)
			{
				// Simple items are converted from the child's text with the mapper's culture.
				return ChangeType(element.Value, type, this.CultureInfo);
			}
			object instance = Activator.CreateInstance(type);
			return Map(element, instance);
		}

		/// <summary>
		/// map source to new target instance
		/// </summary>
		/// <typeparam name="TTarget"></typeparam>
		/// <param name="source"></param>
		/// <returns></returns>
		public TTarget Map<TTarget>(XElement source)
		{
			// TTarget needs a public parameterless constructor.
			TTarget target = (TTarget)Activator.CreateInstance(typeof(TTarget));
			return (TTarget)this.Map(source, target);
		}
		/// <summary>
		/// set value type to object, that value is defined as xml element value
		/// </summary>
		/// <param name="property"></param>
		/// <param name="target"></param>
		/// <param name="element"></param>
		private void SetValue(PropertyInfo property, object target, XElement element)
		{
			if (element == null)
			{
				object value = string.Empty;
				OnPropertyMapping(value.ToString(), property);
				// The default is only computed for the event; the property itself is not set and
				// keeps its initial value.
				value = property.PropertyType.GetTypeInfo().IsValueType ? Activator.CreateInstance(property.PropertyType) : null;
				OnPropertyMapped(value?.ToString(), property, false);
				return;
			}
			string xmlValue = element.Value;
			try
			{
				// Empty text, e.g. <Count/>, leaves the property unchanged and raises no events.
				if (string.IsNullOrEmpty(xmlValue)) return;

				if (property.PropertyType.IsConstructedGenericType &&
							property.PropertyType.GetGenericTypeDefinition().Equals(typeof(Nullable<>)))
				{
					OnPropertyMapping(xmlValue, property);
					Type typeParameter = Nullable.GetUnderlyingType(property.PropertyType);
					// Sets the converted value, e.g. "5" for an int? property sets 5.
					property.SetValue(target, ChangeType(xmlValue, typeParameter, this.CultureInfo));
					OnPropertyMapped(xmlValue, property, false);
				}
				else
				{
					OnPropertyMapping(xmlValue, property);
					property.SetValue(target, ChangeType(xmlValue, property.PropertyType, this.CultureInfo));
					OnPropertyMapped(xmlValue, property, false);
				}
			}
			catch (Exception)
			{
				// Conversion failures, and exceptions from event handlers, become MapperException
				// unless ignored. Then the property keeps its value and the error is reported.
				if (!IgnoreMappingErrors)
					throw new MapperException(element, property);
				OnPropertyMapped(string.Empty, property, true);
			}
		}
		/// <summary>
		/// convert xml value to the type (or the type a nullable wraps), an enum from its name or number
		/// </summary>
		/// <param name="value"></param>
		/// <param name="type"></param>
		/// <param name="cultureInfo"></param>
		/// <returns></returns>
		internal static object ChangeType(string value, Type type, CultureInfo cultureInfo)
		{
			// Unwraps Nullable, so int? converts as int.
			type = Nullable.GetUnderlyingType(type) ?? type;
			// Enum.Parse takes a name or a number and is case-sensitive. Other types use the
			// culture, so en-US reads "1.5" as one and a half.
			return type.GetTypeInfo().IsEnum ? Enum.Parse(type, value) : Convert.ChangeType(value, type, cultureInfo);
		}
	}
}
