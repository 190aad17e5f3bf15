/*
 * Mutable holder for one message record with ids, text timestamps, float coordinate pairs and file
 * metadata; it has no behaviour.
 */
using System;

namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_MessItem
	{
		public int Idcar { get; set; }
		public int Dev { get; set; }
		public string MessStatus { get; set; }
		public string MessFrom { get; set; }
		/// <summary>
		/// All timestamps in this class are text, so ordering or comparing them needs parsing
		/// first.
		/// </summary>
		public string MessTime { get; set; }
		public string MessBody { get; set; }
		public int MessType { get; set; }
		/// <summary>
		/// MessId and FileId are long, so ids beyond the int range fit.
		/// </summary>
		public long MessId { get; set; }
		public float Ew { get; set; }
		public float El { get; set; }
		public string MessOrigTime { get; set; }
		public float EwSend { get; set; }
		public float ElSend { get; set; }
		public string PlaceSend { get; set; }
		public string DeliverTime { get; set; }
		public string ReadTime { get; set; }
		public string DeleteTime { get; set; }
		public string UpdateTime { get; set; }
		public int Type { get; set; }
		public int SubType { get; set; }
		public long FileId { get; set; }
		public string FileName { get; set; }
		public long FileSize { get; set; }
		/// <summary>
		/// IsWDFleetInfo is an int, not a bool, so any integer is accepted.
		/// </summary>
		public int IsWDFleetInfo { get; set; }
	}//WDS_MessItem
}
