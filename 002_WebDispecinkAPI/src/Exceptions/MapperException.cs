namespace BrasaLor.Webdispecink.Api
{
	using System;
	using System.Xml.Linq;

	/// <summary>
	/// Mapper exception
	/// </summary>
	public class MapperException : Exception
	{
		/// <summary>
		/// Target object to serialization
		/// </summary>
		public object Target { get; private set; }

		/// <summary>
		/// Element
		/// </summary>
		public XElement Element { get; private set; }

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="element">Element</param>
		/// <param name="target">Target</param>
		public MapperException(XElement element, object target)
			: base(string.Format("Can't map {0} to {1}. ", element, target ?? "null"))
		{
			// The message embeds the element's XML and shows "null" when target is null.
			this.Target = target;
			this.Element = element;
		}
	}
}
