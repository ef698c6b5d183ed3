/*
 * Holds one free-text search string with no logic of its own.
 */
namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.CurrencyMaintenance
{
	public class CurrencyMaintenanceFilters
	{
		private string _searchString;

		public string SearchString
		{
			get { return _searchString; }
			set { _searchString = value; }
		}
	}
}
