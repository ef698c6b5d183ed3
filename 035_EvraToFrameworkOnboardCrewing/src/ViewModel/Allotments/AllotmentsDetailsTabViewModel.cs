/*
 * Holds the state and commands of a details tab for crew allotments. Refresh takes a
 * CrewOnboardParameters object, copies the vessel, account, currency and pay values into fields,
 * and starts a data load. Two OnboardCrewAllotmentCollectionViewModel lists hold the pending
 * entries (AllotmentList) and the confirmed entries (ConfirmedList). Whether each RelayCommand can
 * run depends on those lists, the selected account and the navigation context's dirty flag, so
 * RaiseCommandChanges has to run after any of them changes. Messenger messages trigger saving,
 * adding and page refresh. Setting CopyAllotmentDate rebuilds the confirmed list from the account
 * period that starts on that date.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using EvraTo.Contracts.Custom.CrewOnBoard;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Allotments
{
    public partial class AllotmentsDetailsTabViewModel : TabItemViewModel
    {
        #region Properties

        /// <summary>
        /// Callback from the owning view model, so the owner can re-check its own commands;
        /// RaiseCommandChanges invokes it when it is not null.
        /// </summary>
        private Action _raiseCommandChanged;

        private List<string> _officeCurrencies;

        /// <summary>
        /// Entries that SaveValidAllotment filters and saves; SaveValidAllotment removes from it
        /// any account listed in MissingCrewDetails.
        /// </summary>
        List<OBCrewAllotmentDetailResponse> confirmedAllotment;

        private string _vesselName;

        private string _payId;

        private bool _dontRefreshConfirmAllotment;

        private string _oAHId;

        private string _vesselId;

        /// <summary>
        /// Scratch copy that SetCopyAllotmentData uses to snapshot AllotmentList before clearing
        /// and refilling it.
        /// </summary>
        private SpecialisedObservableCollection<OBCrewAllotmentDetailEntityViewModel> _pendingAllotmentList;

        private SpecialisedObservableCollection<OBCrewAllotmentDetailEntityViewModel> _approvalpendingAllotmentList;

        private CrewOnboardParameters _parameter;

        private DateTime? _transactionDate;

        private List<AccountStatusDetail> _accountDetails;

        List<OBCrewAllotmentDetailEntityViewModel> _filteredPendingList;

        List<OBCrewAllotmentDetailEntityViewModel> _underProcessConfirmedList;

        List<OBCrewAllotmentDetailEntityViewModel> _invalidFWOBList;

        List<OBCrewAllotmentDetailEntityViewModel> _existingFWOBList;
        private bool _isEditAllotment;
        private string _editAccountId;
        private List<AllotmentMissingDetail> _missingCrewDetails;

        /// <summary>
        /// SaveValidAllotment reads these details; an account id listed here is taken out of
        /// confirmedAllotment before the save.
        /// </summary>
        public List<AllotmentMissingDetail> MissingCrewDetails
        {
            get { return _missingCrewDetails; }
            set { Set(() => MissingCrewDetails, ref _missingCrewDetails, value); }
        }

        private OnboardCrewAllotmentCollectionViewModel _confirmedList;

        public OnboardCrewAllotmentCollectionViewModel ConfirmedList
        {
            get { return _confirmedList; }
            set { Set(() => ConfirmedList, ref _confirmedList, value); }
        }

        private OnboardCrewAllotmentCollectionViewModel _allotmentList;

        public OnboardCrewAllotmentCollectionViewModel AllotmentList
        {
            get { return _allotmentList; }
            set { Set(() => AllotmentList, ref _allotmentList, value); }
        }

        private string _vesselCurrency;

        public string VesselCurrency
        {
            get { return _vesselCurrency; }
            set { Set(() => VesselCurrency, ref _vesselCurrency, value); }
        }
        private AccountStatusDetail _selectedAccountDetails;

        public AccountStatusDetail SelectedAccountDetails
        {
            get { return _selectedAccountDetails; }
            set { Set(() => SelectedAccountDetails, ref _selectedAccountDetails, value); }
        }
        private DateTime? _copyAllotmentDate;

        /// <summary>
        /// The value is stored before SetCopyAllotmentData runs, so that method reads the new date.
        /// Setting the date to null only stores it and triggers no copy.
        /// </summary>
        public DateTime? CopyAllotmentDate
        {
            get { return _copyAllotmentDate; }
            set
            {
                Set(() => CopyAllotmentDate, ref _copyAllotmentDate, value);
                if (CopyAllotmentDate.HasValue)
                {
                    SetCopyAllotmentData();
                }
            }
        }
        private bool _isAccountOpen;

        public bool IsAccountOpen
        {
            get { return _isAccountOpen; }
            set { Set(() => IsAccountOpen, ref _isAccountOpen, value); }
        }

        RelayCommand _exportCommand;
        /// <summary>
        /// Each command is created on first access and then reused, so RaiseCanExecuteChanged
        /// always reaches the instance the view is bound to.
        /// </summary>
        public RelayCommand ExportCommand
        {
            get { return _exportCommand ?? (_exportCommand = new RelayCommand(ExportAllotmentDetails, CanExport)); }
        }
        RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel)); }
        }
        RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        { get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); } }
        RelayCommand _addAllotmentCommand;
        public RelayCommand AddAllotmentCommand
        { get { return _addAllotmentCommand ?? (_addAllotmentCommand = new RelayCommand(AddAllotment, CanAddAllotment)); } }

        RelayCommand _removeAllotmentCommand;
        public RelayCommand RemoveAllotmentCommand
        { get { return _removeAllotmentCommand ?? (_removeAllotmentCommand = new RelayCommand(RemoveAllotment, CanRemove)); } }

        RelayCommand _editAllotmentCommand;
        public RelayCommand EditAllotmentCommand
        { get { return _editAllotmentCommand ?? (_editAllotmentCommand = new RelayCommand(EditAllotment, CanEditAllotment)); } }

        RelayCommand _deleteAllotmentCommand;
        private bool _performResetAvailableBalance = true;

        public RelayCommand DeleteAllotmentCommand
        { get { return _deleteAllotmentCommand ?? (_deleteAllotmentCommand = new RelayCommand(DeleteAllotment, CanDeleteAllotment)); } }

        #endregion

        #region Constructors

        /// <summary>
        /// The first two registrations use string tokens. The third uses this context's ID as the
        /// token, so only save messages addressed to this tab's context reach SaveValidAllotment.
        /// </summary>
        public AllotmentsDetailsTabViewModel(INavigationContext context, Action raiseCommandChanged)
            : base(context, "DETAILS", true, true)
        {

            Messenger.Default.Register<bool>(this, "AllotmentSaved", RefreshPage);
            Messenger.Default.Register<bool>(this, "AddAllotment", AddValidatedAllotment);
            Messenger.Default.Register<bool>(this, base.NavigationContext.ID, SaveValidAllotment);

            _raiseCommandChanged = raiseCommandChanged;
        }
        /// <summary>
        /// Design-time constructor; it fills the two lists only when running inside the designer.
        /// </summary>
        public AllotmentsDetailsTabViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext(), "DETAILS", false, true)
        {

            if (IsInDesignMode)
            {
                AllotmentList = new OnboardCrewAllotmentCollectionViewModel(base.NavigationContext);
                AllotmentList.Refresh();
                ConfirmedList = new OnboardCrewAllotmentCollectionViewModel(base.NavigationContext);
                ConfirmedList.Refresh();
            }
        }
        #endregion


        #region Methods
        /// <summary>
        /// Copies values only when a parameter is supplied; base.Refresh runs in every case,
        /// including a null parameter.
        /// </summary>
        public override void Refresh(object parameter)
        {
            _parameter = parameter as CrewOnboardParameters;
            if (parameter != null)
            {
                SelectedAccountDetails = _parameter.SelectedAccountDetails;
                _transactionDate = _parameter.TransactionDate;
                _vesselId = _parameter.VesselId;
                _vesselName = _parameter.VesselName;
                VesselCurrency = _parameter.VesselCurrency;
                _oAHId = _parameter.OahId;
                _accountDetails = _parameter.AccountDetails;
                IsAccountOpen = _parameter.IsAccountopen;
                _officeCurrencies = _parameter.OfficeCurrencies;
                _payId = _parameter.PayId;
                // Releases the current cancellation token before GetData starts a new load.
                ReleaseCurrentCancelationToken();
                GetData();
            }
            base.Refresh(parameter);
        }
        /// <summary>
        /// Re-queries CanExecute for the commands. The property getters create a command if it does
        /// not exist yet, so the branches that test a property rather than a field always run.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            if (_cancelCommand != null)
            {
                _cancelCommand.RaiseCanExecuteChanged();
            }
            if(_addAllotmentCommand != null)
            {
                _addAllotmentCommand.RaiseCanExecuteChanged();
            }
            if(AddAllotmentCommand != null)
            {
                AddAllotmentCommand.RaiseCanExecuteChanged();
            }
            if(RemoveAllotmentCommand != null)
            {
                RemoveAllotmentCommand.RaiseCanExecuteChanged();
            }
            if(ExportCommand != null)
            {
                ExportCommand.RaiseCanExecuteChanged();
            }
            if (_raiseCommandChanged != null)
            { _raiseCommandChanged(); }
            if(EditAllotmentCommand != null)
            {
                EditAllotmentCommand.RaiseCanExecuteChanged();
            }
            if (DeleteAllotmentCommand != null)
            {
                DeleteAllotmentCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Export needs a vessel id plus at least one entry in either list. For example, an empty
        /// AllotmentList with two confirmed entries still allows export.
        /// </summary>
        private bool CanExport()
        {
            return !string.IsNullOrWhiteSpace(_vesselId)
                && ((AllotmentList != null && AllotmentList.Any())
                || (ConfirmedList != null && ConfirmedList.Any()));
        }

        /// <summary>
        /// Starts the export without awaiting it; the returned task is only stored in a local.
        /// </summary>
        private void ExportAllotmentDetails()
        {
            var task = ExportAllotmentsDetailsAsync();
        }
        /// <summary>
        /// The busy indicator is removed in finally, so it clears even when the export fails. A
        /// cancellation is swallowed without a message.
        /// </summary>
        private async Task ExportAllotmentsDetailsAsync()
        {

            ExportToExcelAllotmentDetails exportToExcel =
                new ExportToExcelAllotmentDetails(_vesselId, SelectedAccountDetails);
            AddIsBusy();
            try
            {
                await exportToExcel.GetAllotmentDetails();
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Runs only when at least one entry is not Invalid and MissingCrewDetails has items; if
        /// nothing is missing, this method saves nothing.
        /// </summary>
        private void SaveValidAllotment(bool contextId)
        {
            if ((confirmedAllotment != null && confirmedAllotment.Any(x => x.TransactionStatus != OBTransactionStatus.Invalid)) && (MissingCrewDetails != null && MissingCrewDetails.Any()))
            {
                foreach (AllotmentMissingDetail invalidAllotment in MissingCrewDetails)
                {
                    if (confirmedAllotment.Any(x => x.AccountId == invalidAllotment.AccountId))
                    {
                        // Removes only the first entry with a matching account. For example,
                        // confirmed A, B and an Invalid C with missing B leaves A and C, and only
                        // A is saved.
                        confirmedAllotment.Remove(confirmedAllotment.FirstOrDefault(x => x.AccountId == invalidAllotment.AccountId));
                    }
                }
                if (confirmedAllotment != null && confirmedAllotment.Any(x => x.TransactionStatus != OBTransactionStatus.Invalid))
                {
                    // The vessel id is set on every remaining entry, including Invalid ones, but
                    // only entries that are not Invalid are passed to SaveAsync.
                    confirmedAllotment.ForEach(x => x.VesselId = _vesselId);
                    var saveTask = SaveAsync(confirmedAllotment.Where(x => x.TransactionStatus != OBTransactionStatus.Invalid).ToList());
                }
            }
        }
        /// <summary>
        /// Cancel is enabled only while the navigation context reports unsaved changes.
        /// </summary>
        private bool CanCancel()
        {
            return (NavigationContext != null && NavigationContext.IsDirty);
        }

        /// <summary>
        /// Asks for confirmation before discarding dirty changes; a declined or closed dialog
        /// leaves the state as it is.
        /// </summary>
        private void Cancel()
        {
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                VMService.DialogService.Confirm(
                   "All the changes will be lost. Do you want to continue?",
                       result =>
                       {
                           if (result == true)
                           {
                               Refresh();
                           }
                       });
            }
            else
            {
                Refresh();
            }
        }

        /// <summary>
        /// Marks the context dirty before any lookup, so Cancel becomes available even when no
        /// account period matches the date.
        /// </summary>
        private void SetCopyAllotmentData()
        {
            if (NavigationContext != null)
            { NavigationContext.AddIsDirty(NavigationContext.ID); }
            // Matches on DateTime.Equals, so the copy date must equal an account's FromDate
            // exactly, including the time part.
            if (_accountDetails != null && _accountDetails.FirstOrDefault(x => x.FromDate.Equals(CopyAllotmentDate.Value)) != null)
            {
                // Snapshots the pending entries, then clears AllotmentList and adds them back, so
                // the same collection instance is passed to the new ConfirmedList.
                _pendingAllotmentList = new SpecialisedObservableCollection<OBCrewAllotmentDetailEntityViewModel>(base.NavigationContext);
                _pendingAllotmentList.AddRange(AllotmentList);
                if (AllotmentList != null)
                {
                    AllotmentList.Clear();
                    AllotmentList.AddRange(_pendingAllotmentList);
                }
                AccountStatusDetail selectedAccount = _accountDetails.FirstOrDefault(x => x.FromDate.Equals(CopyAllotmentDate.Value));
                // Passes the current confirmed entries, or null when there are none. The rebuilt
                // list uses the matched account's currency and OahId instead of the tab's own
                // values.
                List<OBCrewAllotmentDetailEntityViewModel> confirmedAllotmentList = (ConfirmedList != null && ConfirmedList.Any()) ? ConfirmedList.ToList<OBCrewAllotmentDetailEntityViewModel>() : null;
                ConfirmedList = new OnboardCrewAllotmentCollectionViewModel(NavigationContext, _vesselId, _payId, selectedAccount.AccountCurrency, selectedAccount.OahId,
                    CopyAllotmentDate, RaiseCommandChanges, AllotmentList, selectedAccount, confirmedAllotmentList);
                // Loads the confirmed allotments for the new list, with true as the argument.
                ConfirmedList.GetConfirmAllotment(true);
            }
            // Runs whether or not an account matched, because the dirty flag changed in either
            // case.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Removal needs at least one selected confirmed entry and a selected account whose status
        /// is Open.
        /// </summary>
        private bool CanRemove()
        {
            return ConfirmedList != null && ConfirmedList.Any(x => x.IsConfirmAllotmentSelected) && SelectedAccountDetails != null && SelectedAccountDetails.AccountStatus == OBAccountStatus.Open;
        }

        #endregion
    }
}
