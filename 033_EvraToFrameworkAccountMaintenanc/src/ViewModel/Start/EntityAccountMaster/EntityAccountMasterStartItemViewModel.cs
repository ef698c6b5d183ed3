/*
 * Shows one entity accounting company as a set of tabs, reloads it when a selected company arrives
 * through Refresh or a message, and offers the workflow buttons (Submit for Approval, Approve, End
 * Agreement) that fit its status and the user's permissions. Refresh fetches the company from the
 * accounts service, copies financial-year dates, management start and inactive state onto the
 * selected item, then shows or hides tabs depending on whether the item is the "New Accounting
 * Company" placeholder. Each workflow action works through the basic-info tab: it checks for
 * unsaved edits, asks for confirmation, loads the tab's detail when that tab isn't selected, then
 * saves through the tab and raises ButtonActions so the menu is rebuilt. Ending an agreement takes
 * two steps: the button opens the end-agreement flow, and the outcome comes back later as an
 * AgreementEndInformationModel message on the "EntityAccount" token. Cleanup unregisters both
 * message handlers and cleans up every tab.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.AccountMaintenance.Model;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccountCompanyConfiguration;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccountCompanyDocuments;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccountCompanyMemo;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.SubViewModels;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using Telerik.Windows.Data;

#endregion

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityAccountMaster
{
    public class EntityAccountMasterStartItemViewModel : DetailViewModel
    {
        #region Sub view models

        /// <summary>
        /// The tab view models are created in InitialiseItems and kept here so that tab visibility,
        /// the workflow actions and Cleanup can reach them. Every status change is saved through
        /// the basic-info tab.
        /// </summary>
        private EntityAccountMasterBasicInfoTabViewModel _entityAccountMasterBasicInfoTabViewModel;
        private AccountCompanyConfigurationTabViewModel _accountCompanyConfigurationTabViewModel;
        /// <summary>
        /// Holds the access-rights tab, not a contacts tab.
        /// </summary>
        private EntityAccountMasterAccessRightsTabViewModel _accountCompanyContactsTabViewModel;
        private AccountCompanyBankAccountsTabViewModel _accountCompanyBankAccounts;
        private AccountCompanyAuditLogDetailsViewModel _accountCompanyAuditLogDetailsViewModel;
        private AccountsCompanyDocumentListViewModel _accountsCompanyDocumentListViewModel;
        private MemoTabViewModel _memoTabViewModel;
        private EntityAccountMasterAuthorisationTabViewModel _entityAccountMasterAuthorisationTabViewModel;
        /// <summary>
        /// Declared as the base TabItemViewModel but assigned a tax-codes tab, so only base members
        /// such as IsVisible and Cleanup are used through it.
        /// </summary>
        private TabItemViewModel _entityAccountMasterTaxCodesTabViewModel;

        #endregion
        #region Properties

        /// <summary>
        /// Each read builds a new collection from GetActions. The bound menu changes only after a
        /// PropertyChanged for ButtonActions makes the binding read it again, and
        /// RaiseActionEventsExecution raises that.
        /// </summary>
        public SpecialisedObservableCollection<MenuItem> ButtonActions => new SpecialisedObservableCollection<MenuItem>(GetActions());

        #endregion

        #region Constructor / Refresh

        public EntityAccountMasterStartItemViewModel(INavigationContext context)
            : base(context)
        {

            // The token is the navigation context's ID, so only selections sent within the same
            // navigation context reach this detail.
            Messenger.Default.Register<AccountingCompanyViewModel>(this, NavigationContext.ID,
                    OnAccountingCompanyViewModelChanged);
            // The fixed "EntityAccount" token is not scoped to the navigation context. This is how
            // the end-agreement outcome opened by ShowDeactivateDialog comes back.
            Messenger.Default.Register<AgreementEndInformationModel>(this, "EntityAccount",
                    OnEntityAccCompanyAgreementEnd);

        }

        /// <summary>
        /// Design-time constructor. It registers for no messages.
        /// </summary>
        public EntityAccountMasterStartItemViewModel()
            : base(Default.NavigationContext.DesignContext())
        {
        }

        /// <summary>
        /// Only an AccountingCompanyViewModel parameter triggers the service load and the
        /// tab-visibility update. Any other value goes straight to base.Refresh and the menu
        /// rebuild.
        /// </summary>
        public override async void Refresh(object parameter)
        {
            if (parameter is AccountingCompanyViewModel selectedItem)
            {
                // The previous token is released before a new one is created, so each load runs
                // with its own token.
                ReleaseCurrentCancelationToken();

                CancellationToken cancelToken = CreateCurrentCancelationToken();

                // The busy count goes up here, and the finally block brings it back down whether
                // the load succeeds, fails or is cancelled.
                AddIsBusy();

                try
                {
                    // The service is called even for the placeholder id. Its result is only used
                    // for real companies.
                    var accountsDetails = await VMService.DataService.AccountsServiceCoreAPI
                            .GetAccountingCompanyById(selectedItem.AccountingCompanyId, cancelToken);

                    // For the placeholder id, or when the service returns null, the selected item
                    // keeps its current values and no Parameter change is raised.
                    if (selectedItem.AccountingCompanyId != "New Accounting Company" && accountsDetails != null)
                    {
                        selectedItem.CoyFinYearStart = accountsDetails.CoyFinYearStart;
                        selectedItem.CoyFinYearEnd = accountsDetails.CoyFinYearEnd;
                        // Takes the start date from the first vessel management entry. It is null
                        // when the list is empty.
                        selectedItem.ManagementStartDate = accountsDetails.VesselManagementDetail.Any() ? accountsDetails
                            .VesselManagementDetail.FirstOrDefault().WelnerenManageStart : null;
                        // True only when the company's status key equals the InActive key. Any
                        // other status, such as Approved or Draft, gives false.
                        selectedItem.IsCoyInActive = accountsDetails.AscId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.InActive);

                        // Tells bindings that the Parameter item's values have changed, because
                        // the copies above go onto that same item.
                        RaisePropertyChanged(() => Parameter);
                    }

                }
                catch (OperationCanceledException)
                {
                    //do nothing
                }
                catch (Exception)
                {
                    // A cancelled load ends silently. Any other failure shows this error, and the
                    // tab visibility and base refresh below still run.
                    VMService.DialogService.AlertOnUI(MessageType.Error,
                        "Unable to load accounting company details.");
                }
                finally
                {
                    RemoveIsBusy();
                }

                // Runs after the load whatever its outcome, so tab visibility follows the selected
                // item even when fetching the details failed.
                SetTabsVisibility(selectedItem);
            }

            // Runs for every parameter. The menu is rebuilt afterwards, so the buttons reflect the
            // status of the current Parameter.
            base.Refresh(parameter);
            RaiseActionEventsExecution();
        }

        #endregion

        #region Initialise

        /// <summary>
        /// Tabs are shown in the order of the TabCollectionViewModel arguments, not the order they
        /// are created in. Basic info comes first, then configuration, authorisation, access
        /// rights, bank accounts, tax codes, memo, documents and audit log.
        /// </summary>
        protected override INavigationChildCollection InitialiseItems()
        {
            // Passes a callback so the basic-info tab can reveal every tab once a new accounting
            // company is being added.
            _entityAccountMasterBasicInfoTabViewModel = new EntityAccountMasterBasicInfoTabViewModel(NavigationContext,() => OnAddingNewAccountingCompany());
            // The shared configuration, memo and document tabs are given VesselEntityType.Account
            // so they serve account entities.
            _accountCompanyConfigurationTabViewModel = new AccountCompanyConfigurationTabViewModel(NavigationContext, VesselEntityType.Account);
            _accountCompanyContactsTabViewModel = new EntityAccountMasterAccessRightsTabViewModel(NavigationContext);
            _accountCompanyBankAccounts = new AccountCompanyBankAccountsTabViewModel(NavigationContext);
            _memoTabViewModel = new MemoTabViewModel(NavigationContext, VesselEntityType.Account);
            _accountsCompanyDocumentListViewModel = new AccountsCompanyDocumentListViewModel(NavigationContext, VesselEntityType.Account);
            _accountCompanyAuditLogDetailsViewModel = new AccountCompanyAuditLogDetailsViewModel(NavigationContext);
            _entityAccountMasterAuthorisationTabViewModel = new EntityAccountMasterAuthorisationTabViewModel(NavigationContext);
            _entityAccountMasterTaxCodesTabViewModel = new EntityAccountMasterTaxCodesTabViewModel(NavigationContext);

            return new TabCollectionViewModel(NavigationContext,
                _entityAccountMasterBasicInfoTabViewModel,
                _accountCompanyConfigurationTabViewModel,
                _entityAccountMasterAuthorisationTabViewModel,
                _accountCompanyContactsTabViewModel,
                _accountCompanyBankAccounts,
                _entityAccountMasterTaxCodesTabViewModel,
                _memoTabViewModel, 
                _accountsCompanyDocumentListViewModel,
                _accountCompanyAuditLogDetailsViewModel 
                );
        }

        #endregion

        #region Messenger Registrations

        /// <summary>
        /// A null message is ignored. A non-null one runs the full Refresh, including the service
        /// load.
        /// </summary>
        private void OnAccountingCompanyViewModelChanged(AccountingCompanyViewModel parameter)
        {
            if (parameter != null)
                Refresh(parameter);
        }

        #endregion

        #region Set tab visibilities

        /// <summary>
        /// Does nothing unless the item, its Entity and the Entity's id are all non-null. The
        /// basic-info tab is never hidden here. For example, an id equal to "New Accounting
        /// Company" hides the other eight tabs, and any other id shows them.
        /// </summary>
        private void SetTabsVisibility(AccountingCompanyViewModel parameter)
        {
            if (parameter != null && parameter.Entity != null && parameter.Entity.AccountingCompanyId != null)
            {
                bool isAccountSelected = parameter.Entity.AccountingCompanyId != "New Accounting Company";

                _accountCompanyConfigurationTabViewModel.IsVisible = isAccountSelected;
                _accountCompanyContactsTabViewModel.IsVisible = isAccountSelected;
                _accountCompanyBankAccounts.IsVisible = isAccountSelected;
                _entityAccountMasterTaxCodesTabViewModel.IsVisible = isAccountSelected;
                _entityAccountMasterAuthorisationTabViewModel.IsVisible = isAccountSelected;
                _memoTabViewModel.IsVisible = isAccountSelected;
                _accountsCompanyDocumentListViewModel.IsVisible = isAccountSelected;
                _accountCompanyAuditLogDetailsViewModel.IsVisible = isAccountSelected;
            }
        }

        /// <summary>
        /// Sets all nine tabs visible, including basic info, which undoes the hiding that
        /// SetTabsVisibility applies to the placeholder.
        /// </summary>
        private void OnAddingNewAccountingCompany()
        {

            _accountCompanyConfigurationTabViewModel.IsVisible = true;
            _accountCompanyContactsTabViewModel.IsVisible = true;
            _accountCompanyBankAccounts.IsVisible = true;
            _entityAccountMasterTaxCodesTabViewModel.IsVisible = true;
            _entityAccountMasterAuthorisationTabViewModel.IsVisible = true;
            _memoTabViewModel.IsVisible = true;
            _accountsCompanyDocumentListViewModel.IsVisible = true;
            _accountCompanyAuditLogDetailsViewModel.IsVisible = true;
            _entityAccountMasterBasicInfoTabViewModel.IsVisible = true;


        }

        #endregion

        #region Raise Action Events

        private void RaiseActionEventsExecution()
        {
            RaisePropertyChanged(() => ButtonActions);
        }

        #endregion

        #region Show Dialogue

        /// <summary>
        /// The guards run in order: unsaved edits in the navigation context, no basic-info detail,
        /// then unsaved edits on that detail. Each guard shows its message and stops before the
        /// confirmation dialog.
        /// </summary>
        private void ShowApproveDialogue()
        {
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning,
                "Please save or cancel before performing any action.");
                return;
            }

            var entityToSave = _entityAccountMasterBasicInfoTabViewModel.AccountingCompanyDetail;
            if (entityToSave == null)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error,
                    "Please select basic info before approval.");
                return;
            }
            if (entityToSave.IsDirty)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning,
                "Please save or cancel before performing any action.");
                return;
            }

            // acc and entityToSave are captured now, so the Closed callback works on the item and
            // detail that were current when the dialog opened.
            var acc = Parameter as AccountingCompanyViewModel;
            var dialogParameters = new DialogParameters
            {
                Content = "Are you sure you want to approve?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = async (userAction) =>
                {
                    // Only a Yes result, passed as true, goes on. No or closing the dialog does
                    // nothing.
                    if (Equals(userAction, true))
                    {

                        if(acc != null)
                        {
                            // When the basic-info tab is not the selected one, its detail is
                            // fetched for acc before the status is changed.
                            if (!_entityAccountMasterBasicInfoTabViewModel.IsSelected)
                            {
                                await _entityAccountMasterBasicInfoTabViewModel.GetAccountingCompanyDetail(acc,false);
                            }
                            // The status change is made on the detail's Entity, so the save below
                            // carries it.
                            entityToSave.Entity.AscId=
                                    EnumsHelper.GetKeyValue(AccountingCompanyStatus.Approved);
                            // Adds a financial year when the company has none, built from the
                            // company's own financial-year start, period and end. Both dates must
                            // have values here because .Value is read.
                            if (!entityToSave.Entity.AccountingFinancialYears.Any())
                            {
                                entityToSave.Entity.AccountingFinancialYears.Add(new AccountingFinancialYearDetail()
                                {
                                    AfyStartDate = entityToSave.Entity.CoyFinYearStart.Value,
                                    AfyPeriod = entityToSave.Entity.CoyFinYearPeriod,
                                    AfyEndDate = entityToSave.Entity.CoyFinYearEnd.Value,
                                });
                            }
                           
                            // Set just before Save so that the tab treats this save as a
                            // status-only change.
                            _entityAccountMasterBasicInfoTabViewModel.IsAccountingCompanyStatusChangedOnly = true;
                            await _entityAccountMasterBasicInfoTabViewModel.Save(true,true);

                            // The list item update, menu rebuild, success message and change
                            // notifications happen only when the tab reports that the save
                            // succeeded.
                            if (_entityAccountMasterBasicInfoTabViewModel.IsSaveSuccessfull)
                            {
                                acc.OnActivate();
                                RaiseActionEventsExecution();
                                VMService.DialogService.AlertOnUI(MessageType.Information,
                                       "Activated successfully.");
                                if (NavigationContext != null)
                                {
                                    // Two notifications are sent, both scoped to this navigation
                                    // context's ID: one carries the updated view model and the
                                    // other only its id.
                                    Messenger.Default.Send(new EntityChangedMessage<AccountingCompanyViewModel>(acc,
                                        ChangeTypes.Updated, NavigationContext.ID));
                                    Messenger.Default.Send(new EntityChangedMessage<string>(acc.AccountingCompanyId,
                                        ChangeTypes.Updated, NavigationContext.ID));
                                }
                            }

                        }
                    }
                }
            };
            // Confirm only shows the dialog and this method returns at once. The work runs later,
            // inside the Closed callback.
            VMService.DialogService.Confirm(dialogParameters);

        }

        /// <summary>
        /// Before the dialog, only the navigation context's unsaved edits are checked. The
        /// basic-info detail and Parameter are checked after the user confirms.
        /// </summary>
        private void ShowSubmitDialogue()
        {
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning,
                    "Please save or cancel before performing any action.");
                return;
            }
            var dialogParameters = new DialogParameters
            {
                Content = "Are you sure you want to Submit?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = async (userAction) =>
                {
                    if (Equals(userAction, true))
                    {
                        if (_entityAccountMasterBasicInfoTabViewModel != null && _entityAccountMasterBasicInfoTabViewModel.AccountingCompanyDetail != null && Parameter != null)
                        {
                            if (!_entityAccountMasterBasicInfoTabViewModel.IsSelected)
                            {
                                await _entityAccountMasterBasicInfoTabViewModel.GetAccountingCompanyDetail(Parameter as AccountingCompanyViewModel,false);
                            }
                            // This save does not set IsAccountingCompanyStatusChangedOnly or
                            // change AscId in this class, unlike approve and end agreement.
                            await _entityAccountMasterBasicInfoTabViewModel.Save(false, true);
                            if (_entityAccountMasterBasicInfoTabViewModel.IsSaveSuccessfull)
                            {
                                // After a successful submit only the menu is rebuilt. No change
                                // messages are sent.
                                RaiseActionEventsExecution();
                            }
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error,
                                "Please select basic info before approval.");
                        }
                    }


                }
            };
            VMService.DialogService.Confirm(dialogParameters);
        }

        /// <summary>
        /// Unlike approve, the Parameter and detail check comes before the check for unsaved edits,
        /// so with no detail loaded the error appears even when edits are pending.
        /// </summary>
        private async void ShowDeactivateDialog()
        {
            if (Parameter != null && _entityAccountMasterBasicInfoTabViewModel.AccountingCompanyDetail != null)
            {
                if (NavigationContext != null && NavigationContext.IsDirty)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning,
                        "Please save or cancel before performing any action.");
                    return;
                }
                if (!_entityAccountMasterBasicInfoTabViewModel.IsSelected)
                {
                    await _entityAccountMasterBasicInfoTabViewModel.GetAccountingCompanyDetail(Parameter as AccountingCompanyViewModel,false);
                }
                // Opens the end-agreement flow with the company's management start date. Nothing
                // is saved here; the outcome arrives through OnEntityAccCompanyAgreementEnd.
                VMService.ModuleNavigationService.AccountMaintenance.EndAgreementForAccountingCompany(NavigationContext, AccountUsedBy.EntityAccount,
                   null, _entityAccountMasterBasicInfoTabViewModel.AccountingCompanyDetail.CoyMgmtStart, null, null);
                
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error,
                    "Please select basic info before approval.");
            }
        }

        /// <summary>
        /// Any sender on the "EntityAccount" token triggers this handler. It does nothing when
        /// Parameter is not an AccountingCompanyViewModel or when the message says it cannot be
        /// saved.
        /// </summary>
        private async void OnEntityAccCompanyAgreementEnd(AgreementEndInformationModel message)
        {
            var acc = Parameter as AccountingCompanyViewModel;
            if (acc != null)
            {
                if (message.CanBeSaved)
                {
                    var entity = _entityAccountMasterBasicInfoTabViewModel.AccountingCompanyDetail;
                    // entity and AccountingCompanyDetail are the same object, so the deactivation
                    // date, agreement end date and Deactivated status all land on the one detail
                    // that is saved below.
                    _entityAccountMasterBasicInfoTabViewModel.AccountingCompanyDetail.CoyDateDeactivated = message.DeactivationDate;
                    entity.CoyMgmtEnd = message.AgreementEndDate;
                    entity.AscId =
                                    EnumsHelper.GetKeyValue(AccountingCompanyStatus.Deactivated);

                    _entityAccountMasterBasicInfoTabViewModel.IsAccountingCompanyStatusChangedOnly = true;

                    // The follow-up steps below run only when IsSaveSuccessfull reports success
                    // after this save.
                    await _entityAccountMasterBasicInfoTabViewModel.Save(true,true);
                    if (_entityAccountMasterBasicInfoTabViewModel.IsSaveSuccessfull)
                    {
                    // Only the id notification is sent here, whereas approve also sends the view
                    // model.
                    acc.OnDeactivate();
                    RaiseActionEventsExecution();
                    VMService.DialogService.AlertOnUI(MessageType.Information,
                               "Agreement ended successfully.");
                    if (NavigationContext != null)
                    {
                        Messenger.Default.Send(new EntityChangedMessage<string>(acc.AccountingCompanyId,
                               ChangeTypes.Updated, NavigationContext.ID));
                    }
                    }
                }
            }

        }
        #endregion

        #region Get Actions

        /// <summary>
        /// Returns an empty list when Parameter is not an AccountingCompanyViewModel. For other
        /// items, each button needs both a matching status and the permission from its own security
        /// key.
        /// </summary>
        private List<MenuItem> GetActions()
        {
            var acc = Parameter as AccountingCompanyViewModel;

            var actions = new List<MenuItem>();

            if (acc != null)
            {
                // Because of &&, the security key is looked up only when the status matches.
                if (acc.AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Approved)
                    && VMService.ModuleService.GetSecurityKey("AccountMaintenance", "A142E4FD-2121-4923-AF25-55F84CCFE2E7").Permission)
                {
                    actions.Add(new MenuItem
                    {
                        Command = new RelayCommand(ShowDeactivateDialog),
                        Label = "End Agreement",
                        Icon = "EndAgreementGeometry",
                        DisplaySize = DisplaySize.HorizontalAndVertical
                    });
                }
                else if (acc.AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Submitted)
                         && VMService.ModuleService.GetSecurityKey("AccountMaintenance", "0DFFF6DC-11D4-4A88-817E-CE8EFBD0DA1E").Permission)
                {
                    actions.Add(new MenuItem
                    {
                        Command = new RelayCommand(ShowApproveDialogue),
                        Label = "Approve",
                        Icon = "CheckGeometry",
                        DisplaySize = DisplaySize.HorizontalAndVertical
                    });
                }
                // An independent check, not part of the else chain, that adds Submit for Approval
                // for Draft companies.
                if (acc.AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Draft)
                    && VMService.ModuleService.GetSecurityKey("AccountMaintenance", "D3A85A06-7D5A-49E8-A525-C89FE20C436C").Permission)
                {
                    actions.Add(new MenuItem()
                    {
                        Command = new RelayCommand(ShowSubmitDialogue),
                        Label = "Submit for Approval",
                        Icon = "SubmitForApprovalJobGeometry",
                        DisplaySize = DisplaySize.HorizontalAndVertical
                    });
                }
            }
            return actions;
        }
        #endregion

        #region Cleanup

        /// <summary>
        /// The selection handler was registered with the navigation context's ID, so it can only be
        /// unregistered while that context exists. The agreement-end handler uses a fixed token and
        /// is always unregistered.
        /// </summary>
        public override void Cleanup()
        {
            if (NavigationContext != null)
            {
                Messenger.Default.Unregister<AccountingCompanyViewModel>(this, NavigationContext.ID, OnAccountingCompanyViewModelChanged);
            }
            Messenger.Default.Unregister<AgreementEndInformationModel>(this, "EntityAccount",
                    OnEntityAccCompanyAgreementEnd);

            // Each tab is cleaned up and then nulled, so a second Cleanup call skips tabs that
            // were already released.
            if (_accountCompanyConfigurationTabViewModel != null)
            {
                _accountCompanyConfigurationTabViewModel.Cleanup();
                _accountCompanyConfigurationTabViewModel = null;
            }

            if (_accountCompanyContactsTabViewModel != null)
            {
                _accountCompanyContactsTabViewModel.Cleanup();
                _accountCompanyContactsTabViewModel = null;
            }

            if (_entityAccountMasterBasicInfoTabViewModel != null)
            {
                _entityAccountMasterBasicInfoTabViewModel.Cleanup();
                _entityAccountMasterBasicInfoTabViewModel = null;
            }
            if (_accountCompanyBankAccounts != null)
            {
                _accountCompanyBankAccounts.Cleanup();
                _accountCompanyBankAccounts = null;
            }
            if (_entityAccountMasterTaxCodesTabViewModel != null)
            {
                _entityAccountMasterTaxCodesTabViewModel.Cleanup();
                _entityAccountMasterTaxCodesTabViewModel = null;
            }

            if (_accountCompanyAuditLogDetailsViewModel != null)
            {
                _accountCompanyAuditLogDetailsViewModel.Cleanup();
                _accountCompanyAuditLogDetailsViewModel = null;
            }
            if (_accountsCompanyDocumentListViewModel != null)
            {
                _accountsCompanyDocumentListViewModel.Cleanup();
                _accountsCompanyDocumentListViewModel = null;
            }

            if (_entityAccountMasterAuthorisationTabViewModel != null)
            {
                _entityAccountMasterAuthorisationTabViewModel.Cleanup();
                _entityAccountMasterAuthorisationTabViewModel = null;
            }
            if (_memoTabViewModel != null)
            {
                _memoTabViewModel.Cleanup();
                _memoTabViewModel = null;
            }

            // The base cleanup runs last, after this class's handlers and tabs have been released.
            base.Cleanup();
        }
        #endregion
    }
}
