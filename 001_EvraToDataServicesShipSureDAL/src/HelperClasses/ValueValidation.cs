namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Validation of a string field value for the entities' validation rules: each check returns null
	/// when the value passes and a message otherwise.
	/// </summary>
	public static class ValueValidation
	{
		/// <summary>Starts the validation of a value.</summary>
		public static StringValueValidator Validate(this string value)
		{
			return new StringValueValidator(value);
		}
	}

	/// <summary>The checks on a string value.</summary>
	public class StringValueValidator
	{
		private readonly string _value;

		/// <summary>CTor</summary>
		public StringValueValidator(string value)
		{
			_value = value;
		}

		/// <summary>Null when the value is at most maxLength characters long, else the message.</summary>
		public string IsLessThanOrEqualTo(int maxLength)
		{
			if(_value == null || _value.Length <= maxLength)
			{
				return null;
			}
			return string.Format("The value may be at most {0} characters long.", maxLength);
		}
	}
}
