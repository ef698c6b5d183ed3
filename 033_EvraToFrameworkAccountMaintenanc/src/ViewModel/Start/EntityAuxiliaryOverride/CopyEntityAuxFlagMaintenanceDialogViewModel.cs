/*
 * Runs a dialog that copies auxiliary flag settings from a company picked in a lookup onto the
 * company whose id arrives as the navigation parameter. Refresh stores that id in CoyId and builds
 * the lookup. The lookup's selection callback writes AccountingCompanyId, which marks the dialog
 * dirty and re-evaluates SaveCommand. Initialise first awaits the current user, keeping the user
 * id and primary role id in fields, and only then registers the validation rule. Saving validates,
 * sends source, destination, user and role in one request, and on success alerts, broadcasts CoyId
 * on the messenger, clears the dirty state and closes.
 */
using System;
using System.Linq;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.AccountMaintenance;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityAuxiliaryOverride
{
    public class CopyEntityAuxFlagMaintenanceDialogViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// Destination company id, set from the Refresh parameter and sent as dstCoyId.
        /// </summary>
        private string _coyId;
        private AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        /// <summary>
        /// Source company chosen in the lookup; it becomes an empty string when the selection is
        /// cleared.
        /// </summary>
        private string _accountingCompanyId;
        /// <summary>
        /// Filled by Initialise from GetLoggedInUser; null when the user could not be read or lacks
        /// a display name or role id.
        /// </summary>
        private string _userId;
        private RelayCommand _saveCommand;
        /// <summary>
        /// Written by GetLoggedInUser only when a complete user comes back, so otherwise it stays
        /// null.
        /// </summary>
        private string _roleId;
        #endregion

        #region Public Properties
        
        public string CoyId
        {
            get { return _coyId; }
            set { Set(() => CoyId, ref _coyId, value); }
        }

        /// <summary>
        /// Accounting Company Lookup
        /// </summary>
        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get
            {
                return _accountingCompanyLookup;
            }
            set
            {
                this.Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value);
            }
        }

        public string AccountingCompanyId
        {
            get
            {
                return _accountingCompanyId;
            }
            set
            {
                // Set returns true only when the value really changes, so picking the same company
                // again neither marks the dialog dirty nor re-queries the command.
                if (this.Set(() => AccountingCompanyId, ref _accountingCompanyId, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                // Built lazily on first read; Cleanup nulls the field, so a later read creates a
                // new command.
                return _saveCommand = _saveCommand ?? new RelayCommand(CopyAUxFlag, CanCopyAuxFlag);
            }
        }
        #endregion

        #region Constructor
        public CopyEntityAuxFlagMaintenanceDialogViewModel() : base("Copy Aux Flag Maintenance", "Copy Aux Flag Maintenance", null)
        {
        }
        #endregion

        #region Command Events
        /// <summary>
        /// Sets accounting company selection based on lookup
        /// </summary>
        private void AccountingCompany_SelectionChanged(AccountingCompanyPreviewViewModel selectedItem)
        {
            // A cleared selection becomes an empty string, which the validation rule then reports
            // as missing.
            AccountingCompanyId = selectedItem == null ? string.Empty : selectedItem.Entity.AccountingCompanyId;
        }
        #endregion

        #region Async methods
        private async Task<string> GetLoggedInUser()
        {
            User reportedBy = null;
            // The busy flag is raised here and lowered in the finally block even when the call is
            // cancelled.
            AddIsBusy();

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                reportedBy = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException)
            {
                //  cancelled
            }
            finally
            {
                RemoveIsBusy();
            }

            // All three checks must pass: for example, a user with a display name but a null role
            // id yields null and leaves _roleId unchanged.
            if (reportedBy != null && !string.IsNullOrWhiteSpace(reportedBy.UserDisplayName) && reportedBy.PrimaryRole.RoleId != null)
            {
                _roleId = reportedBy.PrimaryRole.RoleId;
                return reportedBy.UserId;
            }

            return null;
        }

        #endregion

        #region Command methods
        private bool CanCopyAuxFlag()
        {
            // Enabled only once the navigation context is dirty, which the AccountingCompanyId
            // setter causes through AddIsDirty.
            return NavigationContext != null && NavigationContext.IsDirty;
        }
        private async void CopyAUxFlag()
        {
            // Validate runs the rule from AddValidationRules, so no request is sent without a
            // source company.
            if (Validate())
            {
                bool result = false;
                ReleaseCurrentCancelationToken();
                var Canceltoken = CreateCurrentCancelationToken();
                AddIsBusy();
                AccountCompanyRequests request = new AccountCompanyRequests()
                {
                    srcCoyId=AccountingCompanyId,
                    dstCoyId=CoyId,
                    userId=_userId,
                    roleId=_roleId

                };
                try
                {
                    // A cancelled call leaves result false, which is then reported as a failed
                    // save.
                    result = await VMService.DataService.AccountServiceOMNI.copyCoyAuxDetails(request, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
                if (result)
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Information, string.Format("Aux Flags saved successfully.", AccountingCompanyId));
                    // Broadcasts the destination company id under this token so listeners can
                    // reload; ClearIsDirty then disables saving before the dialog closes.
                    Messenger.Default.Send(CoyId, "CopyEntityAuxFlagMaintenanceMessenger");
                    ClearIsDirty();
                    CloseAfterSave();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Critical, "Aux Flags could not be saved.");
                }
            }
        }
        #endregion

        /// <summary>
        /// Refresh
        /// </summary>
        protected override void Refresh(object parameter)
        {          
            //When the user is from the Entity level, set the CoyId to received parameter value.
            if (parameter != null)
            {
                CoyId = parameter.ToString();
            }
            // A new lookup is built on every refresh and wired to the selection handler.
            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompany_SelectionChanged);
            base.Refresh(parameter);
        }
        protected override async void Initialise()
        {
            // Because the method is async void, the validation rule and base initialisation run
            // only after the user lookup has finished.
            _userId = await GetLoggedInUser();
            AddValidationRules();
            base.Initialise();
        }
        private void AddValidationRules()
        {
            AddPropertyValidation(() => AccountingCompanyId, () =>
            {
                // Returning a message marks AccountingCompanyId invalid; null means the value
                // passes.
                return (string.IsNullOrWhiteSpace(AccountingCompanyId)) ? "Entity name is missing." : null;
            });
        }
        /// <summary>
        /// Raise command while update/save property
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // The command exists only after SaveCommand is first read, so there may be nothing to
            // notify yet.
            if (_saveCommand != null)
                _saveCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Cleaning object created in this viewmodel
        /// </summary>
        public override void Cleanup()
        {
            if (_saveCommand != null)
            {
                _saveCommand = null;
            }    
            base.Cleanup();
        }
    }
}
