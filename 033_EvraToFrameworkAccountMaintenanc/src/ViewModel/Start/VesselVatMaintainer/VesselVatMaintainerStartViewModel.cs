/*
 * Shows the companies and account codes mapped to the vessel VAT report and lets the user add or
 * remove them. Every Refresh reloads both lists from a single finance API call made in
 * GetVatAccDetailsAsync. The add commands open the matching dialog with RefreshMappedCompanyList
 * under the key "RefreshList", so a successful save in that dialog reloads this screen. The remove
 * commands ask for confirmation, delete the selected ids through the API and reload on success.
 * Selection changes in either list re-query the remove commands' CanExecute.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselVatMaintainer
{
    public class VesselVatMaintainerStartViewModel : BaseNavigationViewModel
    {
        #region "Field"
        /// <summary>
        /// Account code rows bound to the screen; their SelectedItems drive the remove account code
        /// command.
        /// </summary>
        private SpecialisedObservableCollection<Lookup> _accountCodes;
        /// <summary>
        /// Company rows; their selection drives the remove company command.
        /// </summary>
        private SpecialisedObservableCollection<CoyDetailForVatReport> _coyIdList;
        private RelayCommand<VGridView> _addCompanyCommand;
        private RelayCommand<VGridView> _removeCompanyCommand;
        private RelayCommand<VGridView> _addAccCodeCommand;
        private RelayCommand<VGridView> _romveAccCodeCommand;
        #endregion

        #region Properties

        public SpecialisedObservableCollection<Lookup> AccountCodes { get { return _accountCodes; } set { Set(() => this.AccountCodes, ref _accountCodes, value); } }
        public SpecialisedObservableCollection<CoyDetailForVatReport> CoyIdList { get { return _coyIdList; } set { Set(() => this.CoyIdList, ref _coyIdList, value); } }
        #endregion
        #region Command

        /// <summary>
        /// The add commands have no CanExecute, so they are always enabled.
        /// </summary>
        public RelayCommand<VGridView> AddCompanyCommand => _addCompanyCommand ?? (_addCompanyCommand = new RelayCommand<VGridView>(ExecuteAddCompany));

        /// <summary>
        /// CanRemoveCompany is re-queried through RaiseCommandChanges whenever the company
        /// selection changes.
        /// </summary>
        public RelayCommand<VGridView> RemoveCompanyCommand => _removeCompanyCommand ?? (_removeCompanyCommand = new RelayCommand<VGridView>(RemoveCompany, CanRemoveCompany));

        public RelayCommand<VGridView> AddAccCodeCommand => _addAccCodeCommand ?? (_addAccCodeCommand = new RelayCommand<VGridView>(AddAccCode));

        public RelayCommand<VGridView> RemoveAccCodeCommand => _romveAccCodeCommand ?? (_romveAccCodeCommand = new RelayCommand<VGridView>(RemoveAccountCode, CanRemoveAccountCode));

        #endregion

        #region Constructor
        public VesselVatMaintainerStartViewModel()
            : base("Vat Maintainer", "Vat Maintainer", new ResourceIcon("RecentVouchersGeometry"))
        {
        }
        #endregion

        #region Method
        protected override void Initialise()
        {
            base.Initialise();
        }

        /// <summary>
        /// Each Refresh starts a reload without awaiting it, then runs the base refresh.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            RefreshMappedCompanyList();
            base.Refresh(parameter);
        }

        /// <summary>
        /// Existing collections are reused and cleared rather than replaced, so the grids empty
        /// before the request is made.
        /// </summary>
        private async Task GetVatAccDetailsAsync()
        {
            var Response = new CompanyDetailForVatReport();

            if (CoyIdList == null)
            {
                CoyIdList = new SpecialisedObservableCollection<CoyDetailForVatReport>();
            }
            else
            {
                CoyIdList.Clear();
            }

            if (AccountCodes == null)
            {
                AccountCodes = new SpecialisedObservableCollection<Lookup>();
            }
            else
            {
                AccountCodes.Clear();
            }

            this.ReleaseCurrentCancelationToken();
            var token = this.GetCurrentCancellationToken();

            AddIsBusy();
            try
            {
                // On cancellation Response keeps the instance created at the top, and the checks
                // below decide what, if anything, is added.
                Response = await this.VMService.DataService.SSFinanceAPI.GetMappedCompaniesForVesVatReport(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally { RemoveIsBusy(); }

            // A null response or empty lists add nothing, leaving the collections empty.
            if (Response != null && Response.AccountDetails != null && Response.AccountDetails.Any())
            {
                this.AccountCodes.AddRange(Response.AccountDetails);
                // Selection callbacks are assigned only when rows arrive.
                this.AccountCodes.OnSelectedItemsChanged = new System.Action(this.OnSelectedAccCodeItemsChanged);
            }
            if (Response != null && Response.CoyAndCurrDet != null && Response.CoyAndCurrDet.Any())
            {
                this.CoyIdList.AddRange(Response.CoyAndCurrDet);
                this.CoyIdList.OnSelectedItemsChanged = new System.Action(this.OnSelectedCoyItemsChanged);
            }
        }
        private void OnSelectedCoyItemsChanged()
        {
            RaiseCommandChanges();
        }
        private void OnSelectedAccCodeItemsChanged()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// async void so it can be wrapped as a plain Action and handed to the add dialogs as their
        /// refresh callback.
        /// </summary>
        private async void RefreshMappedCompanyList()
        {
            await GetVatAccDetailsAsync();
        }
        #endregion

        #region Command
        private void ExecuteAddCompany(VGridView datagrid)
        {
            // Passed under the key "RefreshList", which the add company dialog reads in its
            // Refresh and calls after a successful save.
            var action = new System.Action(RefreshMappedCompanyList);

            var dictionary = new Dictionary<string, object>() { { "RefreshList", action } };
            VMService.ModuleNavigationService.AccountMaintenance.VesVatMaintainerAddCoyDialogView(NavigationContext, dictionary);
            // Filters on the passed grid are cleared after the dialog call returns.
            if (datagrid != null)
            {
                ClearFilters(datagrid);
            }
        }
        private void AddAccCode(VGridView datagrid)
        {
            var action = new System.Action(RefreshMappedCompanyList);

            var dictionary = new Dictionary<string, object>() { { "RefreshList", action } };
            VMService.ModuleNavigationService.AccountMaintenance.VesVatMaintainerAddVatAccDialogView(NavigationContext, dictionary);
            if (datagrid != null)
            {
                ClearFilters(datagrid);
            }
        }
        /// <summary>
        /// Example: with two rows selected and no work busy this returns true; with none selected,
        /// or while a load runs, it returns false.
        /// </summary>
        private bool CanRemoveCompany(VGridView datagrid)
        {
            return this.CoyIdList != null && !IsBusy && this.CoyIdList.SelectedItems != null && this.CoyIdList.SelectedItems.Any();
        }

        private void RemoveCompany(VGridView datagrid)
        {
            // Removal happens only in the confirm callback; filters are cleared here whatever the
            // answer is.
            VMService.DialogService.Confirm("Are you sure you want to remove the selected accounting company/companies?", ConfirmRemoveCompany);
            if (datagrid != null)
            {
                ClearFilters(datagrid);
            }
        }
        private async void ConfirmRemoveCompany(bool? confirm)
        {
            // A null or false answer does nothing.
            if (confirm.HasValue && confirm.Value)
            {
                var CoyIdlist = new List<string>();
                // Ids are read from the current selection before the call, one CoyId per selected
                // row.
                CoyIdlist.AddRange(this.CoyIdList.SelectedItems.Select(x => x.CoyId));
                this.ReleaseCurrentCancelationToken();
                var cancelToken = this.CreateCurrentCancelationToken();
                bool _response = false;
                AddIsBusy();
                try
                {
                    _response = await this.VMService.DataService.SSFinanceAPI.DeleteCoyDetailsInVesVatReport(CoyIdlist, cancelToken);
                }
                catch (OperationCanceledException)
                {
                }
                finally { RemoveIsBusy(); }
                // A cancelled or false result shows the failure alert and skips the reload.
                if (_response)
                {
                    // The reload is awaited before the success alert, so the grids are current
                    // when it shows.
                    await GetVatAccDetailsAsync();
                    this.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Info, "Company/Companies removed successfully");
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "Company/Companies failed to remove");
                }
            }
        }

        private bool CanRemoveAccountCode(VGridView datagrid)
        {
            return this.AccountCodes != null && !IsBusy && this.AccountCodes.SelectedItems != null && this.AccountCodes.SelectedItems.Any();
        }

        private void RemoveAccountCode(VGridView datagrid)
        {
            VMService.DialogService.Confirm("Are you sure you want to remove the selected account code(s)?", ConfirmRemoveAccountCode);
            if (datagrid != null)
            {
                ClearFilters(datagrid);
            }
        }
        private async void ConfirmRemoveAccountCode(bool? confirm)
        {
            if (confirm.HasValue && confirm.Value)
            {
                var AccCodeIdlist = new List<string>();
                // Account codes are identified by each selected row's Identifier.
                AccCodeIdlist.AddRange(this.AccountCodes.SelectedItems.Select(x => x.Identifier));
                this.ReleaseCurrentCancelationToken();
                var cancelToken = this.CreateCurrentCancelationToken();
                bool _response = false;
                AddIsBusy();
                try
                {
                    _response = await this.VMService.DataService.SSFinanceAPI.DeleteAccountCodeIdInVesVatReport(AccCodeIdlist, cancelToken);
                }
                catch (OperationCanceledException)
                {
                }
                finally { RemoveIsBusy(); }
                // Same flow as company removal: reload and success alert on true, failure alert
                // otherwise.
                if (_response)
                {
                    await GetVatAccDetailsAsync();
                    this.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Info, "Account code(s) removed successfully");
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "Account code(s) failed to remove");
                }
            }
        }

        /// <summary>
        /// A null grid or null FilterDescriptors does nothing; otherwise filter notifications are
        /// suspended while each column's filters are cleared, then resumed.
        /// </summary>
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

        #region Others
        /// <summary>
        /// Only the two remove commands depend on selection, so only they are re-queried; their
        /// fields stay null until first access.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_removeCompanyCommand != null)
            {
                _removeCompanyCommand.RaiseCanExecuteChanged();
            }
            if (_romveAccCodeCommand != null)
            {
                _romveAccCodeCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Both collections are cleaned up before being dropped, along with all four cached
        /// commands.
        /// </summary>
        public override void Cleanup()
        {
            if (_coyIdList != null)
            {
                _coyIdList.Cleanup();
                _coyIdList = null;
            }

            if (_accountCodes != null)
            {
                _accountCodes.Cleanup();
                _accountCodes = null;
            }
            
            _removeCompanyCommand = null;
            _addCompanyCommand = null;
            _addAccCodeCommand = null;
            _romveAccCodeCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
