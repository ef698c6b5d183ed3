/*
 * Holds the rows of the company vetting list and reloads them from the maintainer data service.
 * The caller stores a filter with SetFilterParameters. Refresh then clears the list and makes one
 * of two service calls with that filter, depending on IsShowRenewalColumn. It wraps each returned
 * item for the view and runs the callback given to the constructor. ShowRenewalTitlesCommand
 * builds a renewal-titles request from the same stored filter plus the clicked row's ids. Both
 * paths read _listParameters, so the filter should be set before either runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Data;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Crew;
using GalaSoft.MvvmLight.Command;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Start.CompanyVettingList
{
	using EvraTo.Framework.Common.Chromium;
	using EvraTo.DataServices.Shared.Contracts.Common;

	public class CompanyVettingCollectionViewModel : SpecialisedObservableCollection<CompanyVettingListWrapper>
	{
		#region members
		/// <summary>
		/// Supplied by the owner and invoked from Refresh's finally block, so it fires after every
		/// attempt, including cancelled or failed ones.
		/// </summary>
		private Action _onRefreshComplete;		
		private VettingListFilterRequest _listParameters;
		#region private

		/// <summary>
		/// Chooses which list Refresh loads: renewal vetting entries when true, company vetting
		/// requests when false.
		/// </summary>
		private bool _isShowRenewalColumn;
		private RelayCommand<CompanyVettingListWrapper> _showRenewalTitlesCommand;

		#endregion

		#region public

		public bool IsShowRenewalColumn
		{
			get { return _isShowRenewalColumn; }
			set { Set(() => IsShowRenewalColumn, ref _isShowRenewalColumn, value); }
		}

		#endregion

		#endregion

		public CompanyVettingCollectionViewModel(Action onRefreshComplete)
		{
			_onRefreshComplete = onRefreshComplete;
		}

		public RelayCommand<CompanyVettingListWrapper> ShowRenewalTitlesCommand
		{
			get
			{
				// Created on first access and then cached; Cleanup clears the field, so a later
				// read builds a new command.
				return _showRenewalTitlesCommand ?? (_showRenewalTitlesCommand = new RelayCommand<CompanyVettingListWrapper>(ShowRenewalTitles, CanShowRenewalTitles));
			}
		}

		private void ShowRenewalTitles(CompanyVettingListWrapper obj)
		{
			// Days, date range and overdue flag are copied from the last filter passed to
			// SetFilterParameters; obj and _listParameters are dereferenced without checks.
			var request = new VettingTitleDetailsForRenewalsRequest
			{
				CompanyId = obj.Entity.CompanyId,
				RenewalDays = _listParameters.RenewalDays,
				RenewalEndDate = _listParameters.RenewalEndDate,
				RenewalStartDate = _listParameters.RenewalStartDate,
				ShowOverdue = _listParameters.ShowOverdueRenewalRequest,
				VettingRequestId = obj.Entity.VettingRequestId
			};
			// The call's return value goes to a discard, so this handler neither waits for it nor
			// inspects it.
			var _ = obj.GetVettingTitles(request);
		}

		private bool CanShowRenewalTitles(CompanyVettingListWrapper obj)
		{
			return true;
		}

		public void SetFilterParameters(VettingListFilterRequest parameters)
		{
			_listParameters = parameters;
		}

		#region methods

		/// <summary>
		/// Declared async void, so callers cannot await it and learn of completion only through
		/// _onRefreshComplete; Reset runs before the busy flag is raised.
		/// </summary>
		public async override void Refresh()
		{
			//data service call here
			Reset();

			AddIsBusy();
			try
			{
				List<CompanyVettingDetails> result = new List<CompanyVettingDetails>();
				// The flag is read once at call time, and both service calls get the same filter
				// object.
				if (IsShowRenewalColumn)
					result = await VMService.DataService.ShipsureMaintainerService.GetRenewalVettingList(_listParameters);
				else
					result = await VMService.DataService.ShipsureMaintainerService.GetCompanyRequestListForVetting(_listParameters);

				// A null or empty result adds no rows, leaving the collection as Reset left it.
				if (result != null && result.Any())
					AddRange(result.Select(x => new CompanyVettingListWrapper(x, NavigationContext)).ToList());
				
			}
			catch (OperationCanceledException)
			{
				//do nothing
			}
			finally
			{
				// The busy flag is always removed. Exceptions other than cancellation still
				// propagate after this block, so base.Refresh below runs only on success or
				// cancellation.
				RemoveIsBusy();
				_onRefreshComplete?.Invoke();
			}

			base.Refresh();
		}

		#endregion

		#region actions

		#endregion

		#region cleanup

		public override void Cleanup()
		{
			// Drops the filter and the cached command; the constructor callback is kept.
			_listParameters = null;
			_showRenewalTitlesCommand = null;
			base.Cleanup();
		}

		#endregion
	}
}
