/*
 * Holds one alarm record as plain settable values. Nothing links is_speed to speed or is_lost_conn
 * to lost_min, so callers set each pair together.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
	public class WDS_CarAlarmItem
	{
		public int carid
		{
			get;
			set;
		}

		public string mobil
		{
			get;
			set;
		}

		public string email
		{
			get;
			set;
		}

		public string text
		{
			get;
			set;
		}

		public int is_speed
		{
			get;
			set;
		}
	

		public int speed
		{
			get;
			set;
		}

		public int is_lost_conn
		{
			get;
			set;
		}

		public int lost_min
		{
			get;
			set;
		}
	}
}
