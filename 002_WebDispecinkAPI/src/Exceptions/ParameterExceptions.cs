namespace BrasaLor.Webdispecink.Api.Exceptions
{
	using System;

	/// <summary>
	/// The VIN of the car is missing.
	/// </summary>
	public class VinNotFoundException : ArgumentException
	{
		/// <summary>
		/// These all derive from ArgumentException, so a catch of ArgumentException also takes
		/// them. None sets ParamName or an inner exception.
		/// </summary>
		public VinNotFoundException()
			: base("The VIN of the car is missing.")
		{
		}
	}

	/// <summary>
	/// The registration number of the car is missing.
	/// </summary>
	public class RzNotFoundException : ArgumentException
	{
		/// <summary>
		/// The message is fixed English text whatever the culture.
		/// </summary>
		public RzNotFoundException()
			: base("The registration number of the car is missing.")
		{
		}
	}

	/// <summary>
	/// The odometer state must be greater than zero.
	/// </summary>
	public class StavOdometruNotZeroException : ArgumentException
	{
		public StavOdometruNotZeroException()
			: base("The odometer state must be greater than zero.")
		{
		}
	}

	/// <summary>
	/// The car manager is missing.
	/// </summary>
	public class SpravceNotFoundException : ArgumentException
	{
		public SpravceNotFoundException()
			: base("The car manager is missing.")
		{
		}
	}

	/// <summary>
	/// The driver is missing.
	/// </summary>
	public class RidicNotFoundException : ArgumentException
	{
		public RidicNotFoundException()
			: base("The driver is missing.")
		{
		}
	}

	/// <summary>
	/// The fuel type is missing.
	/// </summary>
	public class PaliveNotFoundException : ArgumentException
	{
		public PaliveNotFoundException()
			: base("The fuel type is missing.")
		{
		}
	}

	/// <summary>
	/// The month is missing.
	/// </summary>
	public class MonthNotFoundException : ArgumentException
	{
		public MonthNotFoundException()
			: base("The month is missing.")
		{
		}
	}

	/// <summary>
	/// The year is missing.
	/// </summary>
	public class YearNotFoundException : ArgumentException
	{
		public YearNotFoundException()
			: base("The year is missing.")
		{
		}
	}
}
