/*
 * Shows the internal contracts for the vessels linked to an accounting company. Refresh loads the
 * company's vessel list and then selects its first entry. Each selection clears the contract list
 * and starts a fetch of that vessel's contracts without waiting for it. The
 * VesselAccountsCompanies setter also decides whether the vessel picker is shown. IsInitialLoad
 * starts true and is cleared once the first contract fetch ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.AccountMaintenance.Model.Randomizers;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Model.Marine.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.SubViewModels
{
    public class AccountCompanyServicesTabViewModel : TabItemViewModel<AccountingCompanyViewModel>
    {
        #region Fields

        private List<ContractSupplierTypeDetailsViewModel> _managementServiceList;
        private List<Lookup> _vesselAccountsCompanies;
        private bool _showVesselCompaniesList;
        private Lookup _selectedVesselAccCompany;
        /// <summary>
        /// Starts true. GetManagementServiceList turns it off after its first run, whether that run
        /// loaded data or was cancelled.
        /// </summary>
        private bool _isInitialLoad = true;
		#endregion

		#region Constructors

		public AccountCompanyServicesTabViewModel(INavigationContext navigationContext) : base(navigationContext, "CONTRACTS", true, false)
        {
        }

        public AccountCompanyServicesTabViewModel() : this(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                // Sample contract rows so the designer has something to render.
                ManagementServiceList = new List<ContractSupplierTypeDetailsViewModel>()
                {
                    new ContractSupplierTypeDetailsViewModel()
                    {
                        CstArea = "Crew"
                    },
                    new ContractSupplierTypeDetailsViewModel()
                    {
                        CstArea = "Management Services"
                    }
                };
            }
        }

		#endregion

		#region Properties

		public List<ContractSupplierTypeDetailsViewModel> ManagementServiceList
        {
            get { return _managementServiceList; }
            set { Set(() => ManagementServiceList, ref _managementServiceList, value); }
        }

        public List<Lookup> VesselAccountsCompanies
        {
            get { return _vesselAccountsCompanies; }
            set 
            { 
                Set(() => VesselAccountsCompanies, ref _vesselAccountsCompanies, value);
                // The picker shows unless there is a real list with at most one entry. For
                // example: null gives true, one entry gives false, and two entries give true.
                if (VesselAccountsCompanies != null && VesselAccountsCompanies.Count <= 1)
                    ShowVesselCompaniesList = false;
                else
                    ShowVesselCompaniesList = true;
            }
        }

        public bool ShowVesselCompaniesList
        {
            get { return _showVesselCompaniesList; }
            set { Set(() => ShowVesselCompaniesList, ref _showVesselCompaniesList, value); }
        }

        public Lookup SelectedVesselAccCompany
        {
            get { return _selectedVesselAccCompany; }
            set
            {
                Set(() => SelectedVesselAccCompany, ref _selectedVesselAccCompany, value);
                // A non-empty list is cleared in place. Because List<T> raises no change
                // notification, the view sees the result only when the fetch later assigns a new
                // list through the setter.
                if (ManagementServiceList != null && ManagementServiceList.Any())
                    ManagementServiceList.Clear();
                else
                    ManagementServiceList = new List<ContractSupplierTypeDetailsViewModel>();

                if(value != null)
                {
                    // The task from WhenAll is not awaited, so the setter returns at once and the
                    // list fills when the fetch completes. A null selection starts no fetch.
                    Task.WhenAll(new Task[]
                    {
                        GetManagementServiceList(value.Identifier)
                    });
                }
            }
        }

        public bool IsInitialLoad
        {
            get { return _isInitialLoad; }
            set { Set(() => IsInitialLoad, ref _isInitialLoad, value); }
        }

        #endregion
        /// <summary>
        /// Runs as async void. A cancelled vessel load is swallowed, and the selection step below
        /// still runs afterwards.
        /// </summary>
        public override async void Refresh(AccountingCompanyViewModel parameter)
        {
            List<Lookup> accountsDetail = null;
            if (parameter != null)
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                AddIsBusy();

                try
                {
                    accountsDetail = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyVesselsById(parameter.AccountingCompanyId, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }

                // The vessel list is replaced only when the company has an Entity and the load
                // returned a list. Otherwise the previous list stays and is used for the selection
                // below.
                if (parameter.Entity != null && accountsDetail != null)
                    VesselAccountsCompanies = accountsDetail;
            }
            SetSelectedItemForFistTime();
        }

        /// <summary>
        /// Picks the first vessel, or null for a missing list. A null selection only empties the
        /// contract list.
        /// </summary>
        private void SetSelectedItemForFistTime()
        {
            SelectedVesselAccCompany = VesselAccountsCompanies != null? VesselAccountsCompanies.FirstOrDefault() : null;
        }

        private async Task GetManagementServiceList(string VesId)
        {
            AddIsBusy();

            try
            {
                // Each fetch replaces the tab's current token. This is the same slot Refresh uses,
                // so the most recent request always holds it.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                var req = new ContractSupplierTypeRequest { VesselIdentifier = VesId, FetchOnlyInternalContract = true };
                var managementsEntity = await VMService.DataService.SSMarineAPI.GetVesselContractList(req, token);
                // A null or empty result becomes an empty list, so the view never binds to null
                // after a fetch.
                ManagementServiceList = managementsEntity != null && managementsEntity.Any() ? managementsEntity.Select(cm => new ContractSupplierTypeDetailsViewModel(cm, NavigationContext)).ToList() : new List<ContractSupplierTypeDetailsViewModel>();
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // Reached after success or cancellation, so the first fetch always ends the
            // initial-load state.
            if (IsInitialLoad)
                IsInitialLoad = false;
        }

        public override void Cleanup()
        {
            // Clearing and nulling through the setter also re-evaluates ShowVesselCompaniesList. A
            // null list gives true under the rule above.
            if(VesselAccountsCompanies != null)
            {
                VesselAccountsCompanies.Clear();
                VesselAccountsCompanies = null;
            }

            // This goes through the setter, which empties or replaces the contract list and starts
            // no fetch.
            SelectedVesselAccCompany = null;

            if (ManagementServiceList != null)
            {
                // Each remaining contract view model is cleaned up before the list is dropped.
                ManagementServiceList.ForEach(ms => ms.Cleanup());
                ManagementServiceList.Clear();
                ManagementServiceList = null;
            }

            base.Cleanup();
        }
    }
}
