/*
 * Accounts tab for the selected MDM validator company, holding a nested tab collection with bank
 * details and payment terms. The child tabs are built lazily on the first read of Items. Refresh
 * passes the selected entity down to that collection.
 */
namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Start.MDMValidator.Accounts
{
	using System.Collections.Generic;

	using Common.Services;
	using Common.Module.Patterns;
	using Common.Module.Patterns.Tabs;

	using EvraTo.Framework.CompanyMaintainer.ViewModel.Data;

	public class MDMValidatorAccountsTabViewModel : TabItemViewModel<MDMValidatorCompanyEntityWrapper>
	{
		#region members

		#region private

		private INavigationChildCollection _items;

		#endregion

		#region public

		public INavigationChildCollection Items
		{
			// Reading Items builds the collection if needed, so the first Refresh also creates the
			// child tabs.
			get { return _items ?? (_items = GetChildItems()); }
		}
		#endregion
		#endregion

		public MDMValidatorAccountsTabViewModel(INavigationContext navigationContext) : base(navigationContext, "ACCOUNTS", false)
		{
		}

		private INavigationChildCollection GetChildItems()
		{
			var items = new List<TabItemViewModel>();
			items.Add(new BankDetailsViewModel(NavigationContext));
			// The children are handed to the collection in this order, bank details first.
			items.Add(new PaymentTermsViewModel(NavigationContext));
			
			return new TabCollectionViewModel(NavigationContext, items.ToArray());
		}

		public override void Refresh(MDMValidatorCompanyEntityWrapper parameter)
		{
			Items?.Refresh(parameter);
		}

		public override void Cleanup()
		{
			// Cleans up only if the children were ever built, then clears the field so a later
			// access builds a new set.
			if (_items != null)
			{
				_items.Cleanup();
				_items = null;
			}

			base.Cleanup();
		}
	}
}
