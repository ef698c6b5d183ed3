/*
 * Pages through accounts filtered by the settings in AccountSearchParameters, which the
 * constructor seeds with the posting summary type and chart type it receives. Choosing a vessel in
 * VesselLookupControl copies the vessel's accounting company id into those settings and starts
 * loading that company's operating chart. SearchCommand refreshes the collection, and the base
 * class then calls GetItems for each page with the current settings.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
	public class AccountMasterReposonseCollectionViewModel : BaseScrollCollection<AccountMasterResponseViewModel>
	{
		#region Members

		private VesselLookupControlViewModel _vesselLookupControl;

        private AccountMasterRequestViewModel _accountSearchParameters;

        /// <summary>
        /// This holds the chart header for the selected vessel's accounting company. It is null
        /// while no vessel is chosen and until a load completes.
        /// </summary>
        private Lookup _operatingChart;

		private RelayCommand _searchCommand;

		#endregion Members

		#region Properties

		public VesselLookupControlViewModel VesselLookupControl
		{
			get
			{
				return _vesselLookupControl;
			}
			set
			{
				Set(() => VesselLookupControl, ref _vesselLookupControl, value);
			}
		}

		public AccountMasterRequestViewModel AccountSearchParameters
		{
			get
			{
				return _accountSearchParameters;
			}
			set
			{
				Set(() => AccountSearchParameters, ref _accountSearchParameters, value);
			}
		}

		public Lookup OperatingChart
		{
			get
			{
				return _operatingChart;
			}
			set
			{
				Set(() => OperatingChart, ref _operatingChart, value);
			}
		}

		public RelayCommand SearchCommand
		{
			get
			{
				// The command is created on first read and then reused.
				return _searchCommand ?? (_searchCommand = new RelayCommand(SearchAccount));
			}
		}

		#endregion Properties

		#region Constructor
		public AccountMasterReposonseCollectionViewModel(INavigationContext context,AccountType? postingSummaryType, VesselEntityType? chartType) : base(context, false)
		{
			AutoPage = true;

			AccountSearchParameters = new AccountMasterRequestViewModel(new AccountMasterRequest(), NavigationContext, false);

			AccountSearchParameters.PostingSummaryType = postingSummaryType;
			AccountSearchParameters.ChartType = chartType;

			VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControl_SelectedItemChanged, true, false, false);
		}
		#endregion Constructor

		#region Methods

		private void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
		{
			if (AccountSearchParameters != null)
			{
				// The previous chart is cleared first so it never shows against a newly chosen or
				// cleared vessel. The chart load below is not awaited, so this handler returns
				// before OperatingChart is set.
				OperatingChart = null;
				if (selectedVessel != null && selectedVessel.Entity != null)
				{
					AccountSearchParameters.AccountingCompanyId = selectedVessel.Entity.AccountingCompanyId;
					GetOperatingChart(selectedVessel.Entity.AccountingCompanyId);
				}
				else
				{
					AccountSearchParameters.AccountingCompanyId = null;
				}
			}
		}

		private async Task GetOperatingChart(string accountingCompanyId)
		{
			// Each call releases the current token and takes a fresh one for the service call. A
			// cancelled load is swallowed and leaves OperatingChart unchanged. The busy count
			// added here is removed in finally, whether the call succeeds, is cancelled or fails.
			ReleaseCurrentCancelationToken();
			CancellationToken token = CreateCurrentCancelationToken();
			AddIsBusy();
			try
			{
				OperatingChart = await VMService.DataService.AccountsServiceCoreAPI.GetChartHeaderForAccCompany(new GetChartHeaderForAccCompanyRequest() { AccountingCompanyId = accountingCompanyId }, token);
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				RemoveIsBusy();
			}

		}

		private void SearchAccount()
		{
			Refresh();
		}

		/// <summary>
		/// The paging request is wrapped around the current search entity. A cancelled call leaves
		/// result null, so a cancelled call, a null or empty result list, or settings already
		/// released by Cleanup all return an empty result. Paging totals are copied from the
		/// service response.
		/// </summary>
		protected override async Task<ScrollResult<List<AccountMasterResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
		{
			if (AccountSearchParameters != null)
			{
				PagedResponse<List<AccountMasterResponse>> result = null;
				try
				{
					result = await VMService.DataService.AccountsServiceCoreAPI.GetAccountListForAccCompany(new CorePagedRequest<AccountMasterRequest>(request, AccountSearchParameters.Entity), token);
				}
				catch (OperationCanceledException)
				{
				}

				if (result != null && result.Result != null && result.Result.Any())
				{
					List<AccountMasterResponseViewModel> accountList = result.Result.Select(x => new AccountMasterResponseViewModel(x, NavigationContext)).ToList();
					return new ScrollResult<List<AccountMasterResponseViewModel>>(accountList, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
				}
			}

			return ScrollResult<List<AccountMasterResponseViewModel>>.EmptyResult();
		}

		public override void Cleanup()
		{
			// Child models are cleaned up and released, and the chart and command references are
			// dropped, before the base cleanup.
			if (AccountSearchParameters != null)
			{
				AccountSearchParameters.Cleanup();
				AccountSearchParameters = null;
			}

			if (VesselLookupControl != null)
			{
				VesselLookupControl.Cleanup();
				VesselLookupControl = null;
			}

			if (OperatingChart != null)
			{
				OperatingChart = null;
			}

			_searchCommand = null;

			base.Cleanup();
		}

		#endregion Methods
	}

}
