namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// The default value of a string field, given as the text of the column's database default: "NULL" stands for no value.
	/// </summary>
	public class StringConstrainerForEF : IDefaultValueProvider
	{
		private readonly string _defaultText;

		/// <summary>CTor</summary>
		/// <param name="defaultText">The text of the database default</param>
		public StringConstrainerForEF(string defaultText)
		{
			_defaultText = defaultText;
		}

		/// <inheritdoc/>
		public object GetValue()
		{
			return _defaultText == "NULL" ? null : _defaultText;
		}
	}
}
