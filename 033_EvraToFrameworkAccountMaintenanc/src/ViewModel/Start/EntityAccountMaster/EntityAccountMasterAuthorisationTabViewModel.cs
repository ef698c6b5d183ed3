/*
 * Backs the authorisation tab of an accounting company, where its authorisation details are viewed
 * and saved. InitialiseAsync loads the invoice-authorisation lookup list once. Each Refresh
 * discards the current details, fetches the company's details from the service and recomputes
 * read-only mode from three security keys. The details' PropertyChanged is hooked so that each
 * edit re-evaluates Save and Cancel, and CleanUpAuthorisationDetails unhooks it before the details
 * are dropped. A successful save broadcasts a refresh, clears the dirty state and reloads; Cancel
 * discards edits the same way after confirmation.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Threading;
using System.ComponentModel;
using System;
using MessageType = EvraTo.Framework.Common.Model.MessageType;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounting.Generated;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Accounts;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityAccountMaster
{
    public class EntityAccountMasterAuthorisationTabViewModel : TabItemViewModel<AccountingCompanyViewModel>
    {
        #region Fields

        /// <summary>
        /// Built from the finance attributes for invoice authorisation in InitialiseAsync. It is
        /// kept across Refresh calls and released only in Cleanup.
        /// </summary>
        private AccountingCompanyFNAttributeLookup _accountingCompanyFNAttributeLookups;

        /// <summary>
        /// Set in Refresh from the security keys; when true, CanSave returns false.
        /// </summary>
        private bool _isInReadOnlyMode;

        /// <summary>
        /// Replaced by each completed GetAuthorisationLimit call, and set to null by
        /// CleanUpAuthorisationDetails.
        /// </summary>
        private AcccompanyextraInfoDetailViewModel _authorisationDetails;

        #endregion

        #region Properties
        public AccountingCompanyFNAttributeLookup AccountingCompanyFNAttributeLookups
        {
            get {return _accountingCompanyFNAttributeLookups; }
            set
            {
                Set(() => AccountingCompanyFNAttributeLookups, ref _accountingCompanyFNAttributeLookups, value);
            }
        }
        public bool IsInReadOnlyMode
        {
            get { return _isInReadOnlyMode; }
            set
            {
                Set(() => IsInReadOnlyMode, ref _isInReadOnlyMode, value);
            }
        }
        public AcccompanyextraInfoDetailViewModel AuthorisationDetails
        {
            get { return _authorisationDetails; }
            set
            {
                Set(() => AuthorisationDetails, ref _authorisationDetails, value);
            }
        }
        #endregion

        #region Command

        private RelayCommand _cancelCommand;
        /// <summary>
        ///     Command used to cancel the changes of the authorisation tab.
        /// </summary>
        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ??
                    (_cancelCommand = new RelayCommand(Cancel));
            }
        }

        private RelayCommand _saveCommand;
        /// <summary>
        ///     Command used to save the authorisation limits.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ??
                    (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        #endregion
        
        #region Constructor
        public EntityAccountMasterAuthorisationTabViewModel(INavigationContext NavigationContext)
            : base(NavigationContext, "AUTHORISATION")
        {
            
        }

        /// <summary>
        /// Used with the design-time navigation context; the design-mode block is empty, so nothing
        /// is loaded.
        /// </summary>
        public EntityAccountMasterAuthorisationTabViewModel()
            : this(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
            }
        }
        #endregion
        #region Custom Methods

        /// <summary>
        /// Validation is not checked here but in Save, so the command can be enabled while the
        /// details are invalid, and Save then does nothing.
        /// </summary>
        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty && !IsInReadOnlyMode;
        }

        /// <summary>
        /// Sends the details' Entity to the service only when details exist and validate.
        /// </summary>
        private async void Save()
        {
            if (AuthorisationDetails != null && AuthorisationDetails.Validate())
            {
                // Create Cancellation Token
                // Release any previous cancellation token
                ReleaseCurrentCancelationToken();
                // Any previous token is released before a new one is made; a cancelled call leaves
                // result false, which shows the failure message.
                var token = CreateCurrentCancelationToken();

                bool result = false;

                AddIsBusy();
                try
                {                    
                    result = await VMService.DataService.AccountsServiceCoreAPI.SaveEntityAuthorisationDetails(AuthorisationDetails.Entity, token);
                }
                catch (OperationCanceledException)
                {
                    //User wants to stop
                }
                finally
                {
                    RemoveIsBusy();
                }

                // On success, listeners are told to refresh and the user is informed; the dirty
                // state is then cleared and the tab reloaded.
                if (result)
                {
                    Messenger.Default.Send(new EntityChangedMessage<string>(null, ChangeTypes.Refresh, NavigationContext.ID));
                    VMService.DialogService.AlertOnUI(MessageType.Information, "The authorisation limits updated successfully.");
                    ClearDirtyNavigationContext();
                    RefreshCurrent();
                }
                else
                {
                    // On failure, the edits and the dirty state are kept so that the user can
                    // retry or cancel.
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The authorisation limit updation failed.");
                }
            }
        }

        /// <summary>
        /// If the context is dirty, the user must confirm first, and declining keeps the edits. If
        /// it is clean, the tab simply reloads.
        /// </summary>
        private void Cancel()
        {
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                // Ask for confirmation
                VMService.DialogService.Confirm("Are you sure you want to cancel the current operation? Unsaved data will be lost.",
                        (obj) =>
                        {
                            if (obj.HasValue && obj.Value)
                            {
                                // If confirmed then clear dirty flag
                                ClearDirtyNavigationContext();
                            }
                        });
            }
            else
            {
                // Clear dirty flag
                ClearDirtyNavigationContext();
            }
        }


        /// <summary>
        /// Clears the dirty flag on both the navigation context and this tab, then reloads so that
        /// edits are discarded.
        /// </summary>
        void ClearDirtyNavigationContext()
        {
            AddIsBusy();
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }
            RemoveIsBusy();
            ClearIsDirty();

            // Refresh this tab based on the parameter
            RefreshCurrent();
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Reloads from the current Parameter without touching any dirty flag;
        /// ClearDirtyNavigationContext clears them before calling it.
        /// </summary>
        public void RefreshCurrent()
        {
            Refresh(Parameter);
        }
        /// <summary>
        /// The old details are released before the null check, so a null parameter leaves the tab
        /// without details. The permissions are recomputed only after the fetch has completed.
        /// </summary>
        public async override void Refresh(AccountingCompanyViewModel parameter)
        {
            CleanUpAuthorisationDetails();
            if (parameter != null)
            {
                await GetAuthorisationLimit();

                // The tab is writable only when the user holds both of the first two keys and also
                // the third; lacking any one of them makes it read-only.
                IsInReadOnlyMode = !(VMService.ModuleService.GetSecurityKey("AccountMaintenance", "D3A85A06-7D5A-49E8-A525-C89FE20C436C").Permission &&
                            VMService.ModuleService.GetSecurityKey("AccountMaintenance", "0DFFF6DC-11D4-4A88-817E-CE8EFBD0DA1E").Permission) ||
                            !(VMService.ModuleService.GetSecurityKey("AccountMaintenance", "A142E4FD-2121-4923-AF25-55F84CCFE2E7").Permission);

                // Raise the commands again, so that they reflect the new permission
                RaiseCommandChanges();
            }
        }
        /// <summary>
        /// Runs GetInvoiceAuthorisationDescription to load the lookup list.
        /// </summary>
        public override async Task InitialiseAsync()
        {
            await GetInvoiceAuthorisationDescription();
        }
        #region Initialise methods
        /// <summary>
        /// Requests the single InvoiceAuthorization lookup code. A cancelled call or a null result
        /// leaves the existing lookups unchanged.
        /// </summary>
        private async Task GetInvoiceAuthorisationDescription()
        {
            var FnlLookupCode = new List<FinanceAttributeLookupCode>()
            {
                FinanceAttributeLookupCode.InvoiceAuthorization
            };

            List<FNAttributeLookupCodeDetails> result = null;
            // Create Cancellation Token
            // Release any previous cancellation token
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            AddIsBusy();
            try
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.GetFinanceAttributeByLookupCode(new GetFinanceAttributeByLookupCodeRequest() { LookupCodeList = FnlLookupCode }, token);
            }
            catch (OperationCanceledException)
            {
                //User wants to stop
            }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null)
            {
                AccountingCompanyFNAttributeLookups = new AccountingCompanyFNAttributeLookup(NavigationContext, result);
            }
        }
        /// <summary>
        /// Fetches the details for Parameter's company. A cancelled call returns early, leaving
        /// AuthorisationDetails null with no handler attached.
        /// </summary>
        private async Task GetAuthorisationLimit()
        {
            AcccompanyextraInfoResponse result = null;
            // Create Cancellation Token
            // Release any previous cancellation token
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            AddIsBusy();
            try
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.GetEntityAuthorisationDetails(Parameter.AccountingCompanyId, token);
            }
            catch (OperationCanceledException)
            {
                //User wants to stop
                return;
            }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null)
            {
                AuthorisationDetails = new AcccompanyextraInfoDetailViewModel(result, NavigationContext, true);
            }
            else
            {
                // When the service returns no details, an empty response carrying only the company
                // id is used, so the tab still has details to edit.
                AuthorisationDetails = new AcccompanyextraInfoDetailViewModel(new AcccompanyextraInfoResponse() { CoyId = Parameter.AccountingCompanyId }, NavigationContext, true);
            }
            // Each property change on the details re-evaluates Save and Cancel;
            // CleanUpAuthorisationDetails removes this handler.
            AuthorisationDetails.PropertyChanged += AuthorisationDetails_PropertyChanged;
        }

        private void AuthorisationDetails_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Raise commands of changes
        /// </summary>
        private void RaiseCommandChanges()
        {
            // Commands not yet created are skipped.
            if (_saveCommand != null)
                _saveCommand.RaiseCanExecuteChanged();
            if (_cancelCommand != null)
                _cancelCommand.RaiseCanExecuteChanged();
        }
        #endregion

        #endregion
        #region Cleanup

        /// <summary>
        ///     Cleanup.
        /// </summary>
        public override void Cleanup()
        {
            // Releases the lookup list and the details, then drops both commands before the base
            // cleanup runs.
            if (_accountingCompanyFNAttributeLookups != null)
            {
                _accountingCompanyFNAttributeLookups.Cleanup();
                _accountingCompanyFNAttributeLookups = null;
            }

            CleanUpAuthorisationDetails();

            _saveCommand = null;
            _cancelCommand = null;

            base.Cleanup();
        }

        private void CleanUpAuthorisationDetails()
        {
            if (AuthorisationDetails != null)
            {
                // The handler is removed before cleanup so the discarded details no longer call
                // back into this tab; clearing through the property lets bindings see the null.
                AuthorisationDetails.PropertyChanged -= AuthorisationDetails_PropertyChanged;
                AuthorisationDetails.Cleanup();
                AuthorisationDetails = null;
            }
        }
        #endregion
    }
}
