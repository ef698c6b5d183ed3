/*
 * Drives the details tab for overriding the account auxiliaries of one accounting company. Refresh
 * takes the selected company preview and clears dirty state. It then builds a search request for
 * that company, loads extra company details in vessel mode and loads crew service types, and only
 * then creates and loads the scrolling auxiliaries collection. Save gathers the dirty rows,
 * validates them and opens the reason dialog with the company id, the rows and a RefreshList
 * callback. That dialog performs the actual save and calls back so this tab can reload the list
 * and clear dirty state. The vessel flag switches both the edit permission and the save rule.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityAuxiliaryOverride.Details
{
    public class EntityAuxiliaryOverrideDetailsTabViewModel : TabItemViewModel
    {
        #region Property Variables

        private Action _refreshList;
        private AccountingCompanyDetailViewModel _accountingCompanyDetail;
        private bool _isVessel;
        private EntityAuxOverrideDetailsScrollCollection _accountAuxiliariesList;
        private AcccompanyAuxSearchRequestViewModel _accCompanyRequest;
        /// <summary>
        /// Company id taken from the last preview passed to Refresh, later sent to the reason
        /// dialog under the CoyId key.
        /// </summary>
        private string _coyId;
        /// <summary>
        /// When true, Save discards edits instead of saving them.
        /// </summary>
        private bool _isChartDeleted;
        /// <summary>
        /// Read only by IsViewEditable, and only when not in vessel mode.
        /// </summary>
        private bool _isCoyInActive;
        /// <summary>
        /// Crew service types fetched on each Refresh and handed to the new auxiliaries collection.
        /// </summary>
        private List<CrewServiceTypeResponse> _crewServiceList;

        #endregion

        #region Properties

        public AccountingCompanyDetailViewModel AccountingCompanyDetail
        {
            get { return _accountingCompanyDetail; }
            set { Set(() => AccountingCompanyDetail, ref _accountingCompanyDetail, value); }
        }

        public bool IsVessel
        {
            get { return _isVessel; }
            set { Set(() => IsVessel, ref _isVessel, value); }
        }

        public EntityAuxOverrideDetailsScrollCollection AccountAuxiliariesList
        {
            get { return _accountAuxiliariesList; }
            set { Set(() => AccountAuxiliariesList, ref _accountAuxiliariesList, value); }
        }

        public AcccompanyAuxSearchRequestViewModel AccCompanyRequest
        {
            get { return _accCompanyRequest; }
            set { Set(() => AccCompanyRequest, ref _accCompanyRequest, value); }
        }

        /// <summary>
        /// Recomputed on every read. Vessel mode depends only on its security key, while the other
        /// mode also needs an active company. No setter raises its change notification, so Refresh
        /// raises it after updating the inactive flag.
        /// </summary>
        public bool IsViewEditable
        {
            get
            {
                //Attach relevant key for specific edit
                var res = _isVessel ? VMService.ModuleService.GetSecurityKey("AccountMaintenance", "375FE9E4-06C9-4CDA-949E-57CA88D68374").Permission
                        : !_isCoyInActive && VMService.ModuleService.GetSecurityKey("AccountMaintenance", "5364E07E-21DC-4F11-99FD-436170F26EB4").Permission;
                return res;
            }
        }

        #region Commands

        private RelayCommand _saveCommand;
        /// <summary>
        /// CanSave is re-evaluated only when RaiseCommandChanges runs, which is why that method is
        /// also handed to the auxiliaries collection.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel)); }
        }

        private RelayCommand _searchCommand;
        public RelayCommand SearchCommand
        {
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(SearchAccountingCompanyAux)); }
        }

        private RelayCommand _navigateVesselCommand;
        public RelayCommand NavigateVesselCommand
        {
            get { return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel)); }
        }
        #endregion

        #endregion

        #region Constructor
        /// <summary>
        /// isVessel sets the mode that IsViewEditable, CanSave and the auxiliaries collection read.
        /// </summary>
        public EntityAuxiliaryOverrideDetailsTabViewModel(INavigationContext context, bool isVessel)
            : base(context, "DETAILS", true, true)
        {
            IsVessel = isVessel;
        }

        /// <summary>
        /// Design-time constructor using a design navigation context.
        /// </summary>
        public EntityAuxiliaryOverrideDetailsTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "DETAILS", false)
        {
        }
        #endregion

        #region Methods

        #region Service Calls
        /// <summary>
        /// Both service calls replace the view model's current cancellation token before each
        /// request. A cancelled call skips the assignment, so the previous crew list stays in
        /// place.
        /// </summary>
        private async Task GetCrewServiceType()
        {
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();

            // Paired with RemoveIsBusy in finally, so the busy count drops even when the request
            // throws.
            AddIsBusy();
            try
            {
                _crewServiceList = await VMService.DataService.SSFinanceAPI.GetCrewServiceType(true, null, token);
            }
            catch (OperationCanceledException)
            {
                // Do nothing - an operation was cancelled 
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Used only in vessel mode. AccountingCompanyDetail is replaced only when the call returns
        /// data, so a cancelled or empty result keeps the previous detail.
        /// </summary>
        private async Task GetAccountCompanyAdditionalInfo(string coyId)
        {
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();

            AccountingCompanyDetail accCompDetail = null;

            AddIsBusy();
            try
            {
                accCompDetail = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo(coyId, token);
            }
            catch (OperationCanceledException)
            {
                // Do nothing - an operation was cancelled 
            }
            finally
            {
                RemoveIsBusy();
            }

            if (accCompDetail != null) AccountingCompanyDetail = new AccountingCompanyDetailViewModel(accCompDetail, NavigationContext);
        }

        #endregion

        #region Navigations
        private void NavigateVessel()
        {
            // Does nothing unless Parameter is a company preview with a VesselId.
            if (Parameter is AccountingCompanyPreviewWrapperViewModel parameter && parameter.VesselId != null)
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(parameter.VesselId, false, false);
        }

        #endregion

        /// <summary>
        /// Example: in vessel mode with a dirty context but no loaded company detail, saving is
        /// disabled. Outside vessel mode, dirtiness alone enables it.
        /// </summary>
        private bool CanSave()
        {
            return _isVessel ? NavigationContext.IsDirty && AccountingCompanyDetail != null && !AccountingCompanyDetail.IsInactive
                : NavigationContext.IsDirty;
        }

        private void SearchAccountingCompanyAux()
        {
            // Creates an empty request if Refresh has not yet built one. Before the first Refresh
            // there is no list, so only the request gets created.
            AccCompanyRequest ??= new AcccompanyAuxSearchRequestViewModel(new AcccompanyAuxSearchRequest(), NavigationContext, false);

            if (AccountAuxiliariesList != null)
            {
                AccountAuxiliariesList.SetAccountAuxiliaryRequest(AccCompanyRequest.Entity);
                AccountAuxiliariesList.Refresh();
            }
        }

        private void Save()
        {
            if (!_isChartDeleted)
            {
                // Only rows flagged dirty are sent on to the reason dialog.
                var changedData = AccountAuxiliariesList.Where(x => x.IsDirty).ToList();

                // Validates every row first, because All below stops at the first failing row and
                // would leave later rows unvalidated.
                changedData?.ForEach(x =>
                {
                    x.Validate();
                });

                if (changedData is not null && changedData.All(x => x.Validate()))
                {
                    NavigateReasonDialog(changedData);
                }
            }
            else
            {
                // For a deleted chart, pending edits are thrown away by reloading the list and
                // clearing dirty state.
                VMService.DialogService.Alert("Inactive Chart.Data cannot be changed.");
                AccountAuxiliariesList.Refresh();
                ClearIsDirty();
            }

            // Dirty state may have changed, so command availability is re-evaluated.
            RaiseCommandChanges();
        }

        private void NavigateReasonDialog(List<AcccompanyAuxMainViewModel> changedData)
        {
            _refreshList = RefreshList;

            // These keys must match what the reason dialog's Refresh reads.
            var parameters = new Dictionary<string, object>
            {
                { "CoyId", _coyId },
                { "RefreshList", _refreshList },
                { "AuxDataToSave", changedData }
            };

            VMService.ModuleNavigationService.AccountMaintenance.EntityAuxiliaryOverrideReasonDialogView(NavigationContext, parameters);
        }

        /// <summary>
        /// The reason dialog runs this after a successful save. It sends an empty preview message
        /// on the navigation context's ID so preview listeners refresh, then reloads the rows and
        /// clears dirty state.
        /// </summary>
        private void RefreshList()
        {
            //Trigger to refresh Accounting Company Preview.
            Messenger.Default.Send(new AccountingCompanyPreviewWrapperViewModel(), NavigationContext.ID);

            VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Information, "Auxiliaries saved successfully.");
            AccountAuxiliariesList.Refresh();
            ClearIsDirty();
        }

        private void Cancel()
        {
            // Does nothing when nothing is dirty. Otherwise changes are discarded only after the
            // user confirms with true.
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                VMService.DialogService.Confirm("All changes will be lost. Do you want to continue?", (obj) =>
                {
                    if (obj!= null && (bool?)obj== true)
                    {
                        DoCancel();
                    }
                });
            }
        }

        private void DoCancel()
        {
            // Clears dirty state on both this tab and its navigation context.
            ClearIsDirty();
            NavigationContext?.ClearIsDirty();

            if (AccountAuxiliariesList != null)
            {
                // Blanks the account code and description filters while keeping the company id.
                // The reload then shows every auxiliary of the same company.
                AccCompanyRequest.AccountCode = string.Empty;
                AccCompanyRequest.AccountDescription = string.Empty;

                AccountAuxiliariesList.SetAccountAuxiliaryRequest(AccCompanyRequest.Entity);
                AccountAuxiliariesList.Refresh();
            }
            RaiseCommandChanges();
        }
        private void RaiseCommandChanges()
        {
            _saveCommand?.RaiseCanExecuteChanged();
            _cancelCommand?.RaiseCanExecuteChanged();
        }

        private void ClearDirty()
        {
            // ToList snapshots the rows before each one's dirty flag is cleared.
            if (_accountAuxiliariesList != null) _accountAuxiliariesList.ToList().ForEach(x => x.ClearIsDirty());

            ClearIsDirty();
        }

        //When initial Search
        public override async void Refresh(object parameter)
        {
            // Refresh is async void, so its caller carries on before the service calls finish.
            // Non-preview parameters go straight to base.Refresh.
            ClearDirty();

            if (parameter is AccountingCompanyPreviewWrapperViewModel viewModel)
            {
                AccCompanyRequest = new AcccompanyAuxSearchRequestViewModel(NavigationContext, false);
                _coyId = viewModel.AccountingCompanyId;
                _isChartDeleted = viewModel.IsChartDeleted.Value;
                _isCoyInActive = viewModel.IsInactive;
                RaisePropertyChanged(()=>IsViewEditable);

                AccCompanyRequest.CoyId = viewModel.AccountingCompanyId;

                // Extra company details are needed only in vessel mode and require a non-blank
                // company id.
                if (_isVessel && !string.IsNullOrWhiteSpace(_coyId))
                {
                    await GetAccountCompanyAdditionalInfo(_coyId);
                }

                await GetCrewServiceType();

                // Built after both awaits so that the crew list exists before it is assigned. A
                // fresh collection replaces the previous one on each Refresh. RaiseCommandChanges
                // is passed so that row edits can update command state.
                AccountAuxiliariesList = new EntityAuxOverrideDetailsScrollCollection(NavigationContext, RaiseCommandChanges, _isVessel);
                // The request must be set before Refresh loads the rows, since it carries the
                // company id and filters.
                AccountAuxiliariesList.SetAccountAuxiliaryRequest(AccCompanyRequest.Entity);
                AccountAuxiliariesList.CrewServiceLists = _crewServiceList;
                AccountAuxiliariesList.Refresh();
                RaiseCommandChanges();
            }

            base.Refresh(parameter);
        }

        /// <summary>
        /// Cleans up and drops the child view models this tab created, empties the crew list, and
        /// drops the commands and the callback before base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_accountAuxiliariesList != null)
            {
                _accountAuxiliariesList.Cleanup();
                _accountAuxiliariesList = null;
            }

            if (_accCompanyRequest != null)
            {
                _accCompanyRequest.Cleanup();
                _accCompanyRequest = null;
            }

            if (_accountingCompanyDetail != null)
            {
                _accountingCompanyDetail.Cleanup();
                _accountingCompanyDetail = null;
            }

            if (_crewServiceList != null)
            {
                _crewServiceList.Clear();
                _crewServiceList = null;
            }

            _navigateVesselCommand = null;
            _saveCommand = null;
            _searchCommand = null;
            _cancelCommand = null;

            if (_refreshList != null) { _refreshList = null; }

            base.Cleanup();
        }

        #endregion
    }
}
