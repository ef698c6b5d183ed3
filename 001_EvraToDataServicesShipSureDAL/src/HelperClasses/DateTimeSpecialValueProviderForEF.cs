using System;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// The default value of a date/time field: a fixed moment, given by its parts and its DateTimeKind.
	/// </summary>
	public class DateTimeSpecialValueProviderForEF : IDefaultValueProvider
	{
		private readonly DateTime _value;

		/// <summary>CTor</summary>
		/// <param name="millisecond">The milliseconds, null for none</param>
		/// <param name="kind">The DateTimeKind as its number (0 unspecified, 1 UTC, 2 local)</param>
		/// <param name="offset">An offset to add, null for none</param>
		public DateTimeSpecialValueProviderForEF(int year, int month, int day, int hour, int minute, int second, int? millisecond, int kind, TimeSpan? offset)
		{
			_value = new DateTime(year, month, day, hour, minute, second, millisecond ?? 0, (DateTimeKind)kind);
			if(offset.HasValue)
			{
				_value = _value.Add(offset.Value);
			}
		}

		/// <inheritdoc/>
		public object GetValue()
		{
			return _value;
		}
	}
}
