namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Gives the default value of a field, as the database default of its column describes it.
	/// </summary>
	public interface IDefaultValueProvider
	{
		/// <summary>The default value.</summary>
		object GetValue();
	}
}
