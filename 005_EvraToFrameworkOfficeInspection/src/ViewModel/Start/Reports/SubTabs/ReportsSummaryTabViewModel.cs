/*
 * Shows a summary list and a rating details list as a SUMMARY sub-tab. Each Refresh first creates
 * the two collections if they don't exist yet, both with a null second argument. It then asks each
 * collection to add its dummy data, so the rows shown come from AddDummyData and not from the
 * refresh parameter. Cleanup cleans up and drops both collections.
 */
using EvraTo.Framework.Common.ModuleNavigation.OfficeInspection;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.OfficeInspection.ViewModel.Data;

namespace EvraTo.Framework.OfficeInspection.ViewModel.Start.Reports.SubTabs
{
	public class ReportsSummaryTabViewModel : TabItemViewModel
	{
		#region Binding Properties

		private ReportSummaryCollectionViewModel _summaryList;
		private ReportRatingCollectionViewModel _ratingDetailsList;

		public ReportSummaryCollectionViewModel SummaryList
		{
			get => _summaryList;
			set => Set(() => SummaryList, ref _summaryList, value);
		}

		public ReportRatingCollectionViewModel RatingDetailsList
		{
			get => _ratingDetailsList;
			set => Set(() => RatingDetailsList, ref _ratingDetailsList, value);
		}

		#endregion

		#region Constructor

		public ReportsSummaryTabViewModel(INavigationContext context) : base(context, "SUMMARY")
		{

		}

		public ReportsSummaryTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "SUMMARY")
		{
			if (IsInDesignMode)
			{
			}
		}

		#endregion

		#region Initilisation

		public override void Refresh(object parameter)
		{
			// The lists must exist before AddDummyData runs, or its null checks would skip them.
			InitialiseLists();
			AddDummyData();
		}

		#endregion

		#region Lists

		private void InitialiseLists()
		{
			InitialiseSummaryList();
			InitialiseRatingDetailsList();
		}

		private void InitialiseSummaryList()
		{
			// The null check keeps the same collection across refreshes.
			if (_summaryList == null)
			{
				SummaryList = new ReportSummaryCollectionViewModel(NavigationContext, null);
			}
		}

		private void InitialiseRatingDetailsList()
		{
			if (_ratingDetailsList == null)
			{
				RatingDetailsList = new ReportRatingCollectionViewModel(NavigationContext, null);
			}
		}

		#endregion
		#region Commands
		
		
		private void AddDummyData()
		{
			// Checks the fields but calls through the properties, which hold the same instances.
			if (_summaryList != null)
			{
				SummaryList.AddDummyData();
			}
			if (_ratingDetailsList != null)
			{
				RatingDetailsList.AddDummyData();
			}
		}

		#endregion

		#region Clean Up

		public override void Cleanup()
		{
			// Each collection is cleaned up before its field is cleared, and this happens without
			// raising property changes.
			if (_summaryList != null)
			{
				_summaryList.Cleanup();
				_summaryList = null;
			}
			if (_ratingDetailsList != null)
			{
				_ratingDetailsList.Cleanup();
				_ratingDetailsList = null;
			}

			base.Cleanup();
		}

		#endregion
	}
}
