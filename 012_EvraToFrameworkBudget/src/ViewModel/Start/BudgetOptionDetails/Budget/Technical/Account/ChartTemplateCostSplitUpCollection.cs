/*
 * Holds the cost split-up rows for one account code as an editable collection. RefreshItems finds
 * the budget option id from the parent view's parameter, fetches matching rows through the
 * accounts service, and wraps each row in a view model. Rows made by Create and rows loaded from
 * the service share the addCommandChanges callback, which also fires when an item is updated.
 * ValidateItem trims descriptions and rejects blank or case-insensitive duplicate ones.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Contracts.Custom.Budget;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget.Technical.Account
{
	internal class ChartTemplateCostSplitUpCollection : BaseEditableCollection<ChartTemplateCostSplitUpViewModel>
	{
		/// <summary>
		/// The owner assigns this. Each row gets a copy of the delegate when it is created or
		/// loaded, so rows made before a reassignment keep the old one.
		/// </summary>
		public Action addCommandChanges;
		private string _accountCode;

		public ChartTemplateCostSplitUpCollection(INavigationContext navigationContext, string accountCode) : base(navigationContext)
		{
			this._accountCode = accountCode;
		}

		public override object Create()
		{
			// A new row starts flagged as new and changed, and not deleted.
			ChartTemplateCostSplitUpViewModel chartTemplateCostSplitUpViewModel = new ChartTemplateCostSplitUpViewModel(base.NavigationContext, false)
			{
				IsNewlyAdded = true,
				IsNewRecord = true,
				isChanged = true,
				valueChanged = this.addCommandChanges,
				IsDeleted = false
			};
			return chartTemplateCostSplitUpViewModel;
		}

		protected override void UpdateItem(ChartTemplateCostSplitUpViewModel item)
		{
			// Once updated, the row no longer counts as a new record. Listeners are notified
			// before the dirty flag is cleared.
			item.IsNewRecord = false;
			Action action = this.addCommandChanges;
			if (action != null)
			{
				action();
			}
			base.ClearIsDirty();
		}

		protected override bool ValidateItem(ChartTemplateCostSplitUpViewModel item, IDictionary<string, object> oldValues)
		{
			// A null item or a blank description is always invalid.
			if ((item != null) && !string.IsNullOrWhiteSpace(item.Description))
			{
				item.Description = item.Description.Trim();
				// Example: "Fuel " is trimmed to "Fuel". Another row holding "FUEL" then marks it
				// a duplicate and validation fails. Rows with a null description are ignored.
				item.IsDuplicate = base.Items.Where(x => !x.Equals(item) && x.Description != null && x.Description.ToLower().Equals(item.Description.ToLower())).Any();
				return !item.IsDuplicate;
			}
			return false;
		}

		public async override Task RefreshItems(CancellationToken token)
		{
			// If the parent parameter is neither a wrapper nor a string, the id stays empty and is
			// still sent in the request.
			var budgetOptionId = string.Empty;
			if (base.NavigationContext.ParentNavigationContext.CurrentView.Parameter is BudgetOptionDetailWrapperViewModel)
			{
				budgetOptionId = (base.NavigationContext.ParentNavigationContext.CurrentView.Parameter as BudgetOptionDetailWrapperViewModel).BudgetOptionId;
			}
			else if (base.NavigationContext.ParentNavigationContext.CurrentView.Parameter is string)
			{
				budgetOptionId = (base.NavigationContext.ParentNavigationContext.CurrentView.Parameter as string);
			}
			List<ChartTemplateCostSplitUp> tempChartTemplateCostSplitUp = await base.VMService.DataService.AccountsServiceCoreAPI.GetChartTemplateCostSplitUp(new GetChartTemplateCostSplitUpRequest { BudgetOptionId = budgetOptionId, AccountCode = _accountCode }, token);

			// A null or empty response adds no rows.
			if (tempChartTemplateCostSplitUp != null && tempChartTemplateCostSplitUp.Any())
			{
				foreach (var Item in tempChartTemplateCostSplitUp)
				{
					var tempChartTemplateCostSplitUpViewModel = new ChartTemplateCostSplitUpViewModel(Item, base.NavigationContext, false);
					tempChartTemplateCostSplitUpViewModel.valueChanged = this.addCommandChanges;
					Add(tempChartTemplateCostSplitUpViewModel);
				}
			}
		}

		public override void Cleanup()
		{
			// Cleared before the base cleanup so rows and listeners stop being reached through
			// this field.
			this.addCommandChanges = null;
			base.Cleanup();
		}
	}
}
