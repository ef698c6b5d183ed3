/*
 * Hosts the reports area as a tab titled REPORTS, whose content is a nested tab collection holding
 * one summary sub-tab. Initialise builds that collection once. Each Refresh forwards the stored
 * Parameter, not the argument it receives, to the sub-tabs. Cleanup tears the collection down
 * before the base cleanup runs.
 */
using EvraTo.Framework.Common.ModuleNavigation.OfficeInspection;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.OfficeInspection.ViewModel.Start.Reports.SubTabs;

namespace EvraTo.Framework.OfficeInspection.ViewModel.Start.Reports
{
	public class ReportsTabViewModel : TabItemViewModel
	{
		#region Binding Properties

		private TabCollectionViewModel _tabItems;		

		public TabCollectionViewModel TabItems
		{
			get { return _tabItems; }
			set { Set(() => TabItems, ref _tabItems, value); }
		}

		#endregion

		#region Constructor

		public ReportsTabViewModel(INavigationContext context) : base(context, "REPORTS")
		{

		}

		public ReportsTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "REPORTS")
		{
			if (IsInDesignMode)
			{
			}
		}

		#endregion

		#region Initilisation

		public override void Initialise()
		{
			InitialiseTabItems();
		}

		public override void Refresh(object parameter)
		{
			RefreshTabs();
		}

		#endregion

		#region Refresh

		private void RefreshTabs()
		{
			if (TabItems != null)
			{
				// Uses the inherited Parameter property rather than the Refresh argument. Before
				// Initialise the collection is null and nothing is refreshed.
				TabItems.Refresh(Parameter);
			}
		}

		#endregion

		#region Tabs

		private void InitialiseTabItems()
		{
			if (_tabItems == null)
			{
				// The null check keeps a second Initialise from replacing the existing sub-tabs.
				TabItems = new TabCollectionViewModel(NavigationContext, new ReportsSummaryTabViewModel(NavigationContext));
			}
		}

		#endregion

		#region Clean Up

		public override void Cleanup()
		{
			if (_tabItems != null)
			{
				_tabItems.Cleanup();
				_tabItems = null;
			}

			base.Cleanup();
		}

		#endregion
	}
}
