/*
 * Hosts the "DEFERRED INCOME" tab, where an accounting-company lookup drives a
 * DeferredIncomeCollectionViewModel keyed by company and chart header ids. Initialise creates both
 * objects. Each selection change either builds and refreshes a new collection with the two ids or,
 * when either id is missing, empties the current collection. The view's grid reaches this class
 * through a static attached property, and the callback given to the collection clears that grid's
 * column filters.
 */
using System;
using GalaSoft.MvvmLight;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase.AccountMaintenance;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Controls.GridView;
using System.Windows;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.Maintenance.FinancialPosition
{
	public class DeferredIncomeTabViewModel : TabItemViewModel
	{
		#region Properties

		private DeferredIncomeCollectionViewModel _deferredIncomeList;
		public DeferredIncomeCollectionViewModel DeferredIncomeList
		{
			get { return _deferredIncomeList; }
			set { Set(() => DeferredIncomeList, ref _deferredIncomeList, value); }
		}

		private AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
		public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
		{
			get { return _accountingCompanyLookup; }
			set { Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value); }
		}
		#endregion

		#region Constructors

		public DeferredIncomeTabViewModel(INavigationContext navigationContext) : base(navigationContext, "DEFERRED INCOME", false)
		{
		}

		public DeferredIncomeTabViewModel() : base()
		{
		}

		public override void Initialise()
		{
			// The selection handler is wired in here, so selection changes reach the list only
			// after Initialise has run.
			AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(this.NavigationContext, AccountingCompany_SelectionChanged);
			// The tab starts with a collection that has no ids and is not refreshed; the first
			// valid company selection replaces it.
			DeferredIncomeList = new DeferredIncomeCollectionViewModel(this.NavigationContext);
			base.Initialise();
		}

		private void AccountingCompany_SelectionChanged(AccountingCompanyPreviewViewModel selectedItem)
		{
			// Example: no selection gives two empty ids, and a company with a blank ChartHeaderId
			// gives an empty chhId. In both cases the check below fails and the existing list is
			// emptied.
			string coyId = selectedItem != null ? selectedItem.Entity.AccountingCompanyId : string.Empty;
			string chhId = selectedItem != null ? selectedItem.Entity.ChartHeaderId : string.Empty;
			if (!string.IsNullOrWhiteSpace(coyId) && !string.IsNullOrWhiteSpace(chhId))
			{
				// A new collection is built for each valid selection, with RefreshFilters as its
				// callback, and both ids are set before Refresh is called.
				DeferredIncomeList = new DeferredIncomeCollectionViewModel(this.NavigationContext, RefreshFilters);
				DeferredIncomeList.CoyId = coyId;
				DeferredIncomeList.ChhId = chhId;
				DeferredIncomeList.Refresh();
			}
			else if (DeferredIncomeList != null)
			{
				// Items are cleaned up before they are removed from the list.
				DeferredIncomeList.CleanupItems();
				DeferredIncomeList.Clear();
			}
		}

		private void RefreshFilters()
		{
			// This reads the static grid field, which stays null until the attached property is
			// set, and in that case nothing is cleared.
			ClearFilters(_dataGrid);
		}
		private void ClearFilters(VGridView dataGrid)
		{
			if (dataGrid != null && dataGrid.FilterDescriptors != null)
			{
				dataGrid.FilterDescriptors.SuspendNotifications();
				foreach (var c in dataGrid.Columns)
				{
					c.ClearFilters();
				}
				dataGrid.FilterDescriptors.ResumeNotifications();
			}
		}
		#endregion

		#region IDisposable

		public override void Cleanup()
		{
			// Each child is checked separately because Initialise may not have run.
			if (_deferredIncomeList != null)
			{
				_deferredIncomeList.Cleanup();
				_deferredIncomeList = null;
			}
			if (_accountingCompanyLookup != null)
			{
				_accountingCompanyLookup.Cleanup();
				_accountingCompanyLookup = null;
			}
			base.Cleanup();
		}
		
		#endregion

		#region VGridView

		public static readonly DependencyProperty VGridViewProperty =
			DependencyProperty.RegisterAttached("DataGrid", typeof(VGridView), typeof(DeferredIncomeTabViewModel), new FrameworkPropertyMetadata(OnDataGridChanged));

		/// <summary>
		/// Because the field is static, every instance of this tab shares it, and it holds the grid
		/// from the most recent attached-property change.
		/// </summary>
		private static VGridView _dataGrid = null;

		public static void SetDataGrid(DependencyObject element, VGridView value)
		{
			element.SetValue(VGridViewProperty, value);
		}

		public static VGridView GetDataGrid(DependencyObject element)
		{
			return (VGridView)element.GetValue(VGridViewProperty);
		}

		public static void OnDataGridChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
		{
			// If the target is not a VGridView, the as cast leaves the field null.
			_dataGrid = (obj as VGridView);
		}
		#endregion
	}
}
