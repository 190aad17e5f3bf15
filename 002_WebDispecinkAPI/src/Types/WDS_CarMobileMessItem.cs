/*
 * Holds one entry's fields as plain auto-properties with no logic or checks.
 */
using System;

namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_CarMobileMessItem
	{
		public int IdCar { get; set; }
		public int Type { get; set; }
		public int Order { get; set; }
		public string Name { get; set; }
		public string Code { get; set; }
		public string Note { get; set; }
		/// <summary>
		/// An int, not a bool.
		/// </summary>
		public int RequiredText { get; set; }
	}
}
