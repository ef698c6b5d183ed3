/*
 * Drives the detail pane for one accounting company: it builds the tab set, loads extra company
 * data when an item is selected, and offers action buttons that depend on the company's status. A
 * selected AccountingCompanyViewModel reaches Refresh, either directly or through the messenger on
 * the NavigationContext.ID token. Refresh flags the "New Accounting Company" placeholder, fetches
 * the additional detail, copies dates and owner back onto the item, then sets which tabs are
 * visible. The tab view models created in InitialiseItems are kept in fields and used by the
 * visibility, action and save logic, so they must exist before those run. Approve, submit and
 * end-agreement all save through the basic info tab, and Cleanup removes the messenger handlers
 * and cleans up the loaded detail.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountMaintenance.Model;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccountCompanyAutoAccount;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccountCompanyBasicInfo;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccountCompanyConfiguration;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccountCompanyContacts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccountCompanyDocuments;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccountCompanyMemo;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccountCompanyRateTab;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccountCompanyRelatedCompany;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.SubViewModels;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start
{
    public sealed class StartItemViewModel : DetailViewModel
    {
        #region Private Members
        /// <summary>
        /// Detail loaded by GetAccountCompanyAdditionalInfo. It keeps its last value when a later
        /// load is cancelled or returns nothing.
        /// </summary>
        private AccountingCompanyDetailViewModel _accountingCompanyDetail;
        private AccountCompanyBasicInfoTabViewModel _basicInfo;
        private AccountCompanyConfigurationTabViewModel _accountingCompanyConfiguration;
        private AccountCompanyContactsTabViewModel _accountCompanyContacts;
        private AccountCompanyBankAccountsTabViewModel _accountCompanybankAccounts;
        private AccountCompanyServicesTabViewModel _accountCompanyServices;
        private MemoTabViewModel _accountCompanyMemo;
        private AccountsCompanyDocumentListViewModel _accountCompanyDocument;
        private AccountCompanyAuditLogDetailsViewModel _accountCompanyAuditLog;
        /// <summary>
        /// True while the selected item is the "New Accounting Company" placeholder rather than a
        /// stored company.
        /// </summary>
        private bool _isNewAccountingCompanyId;
        private AccountCompanyRelatedCompaniesTabViewModel _accountCompanyRelatedCompanies;
        private AccountingCompanyAutoAccountTabViewModel _accountingCompanyAutoAccount;
        private AccountCompanyRateTabViewModel _accountCompanyRates;
        private RelayCommand _navigateVesselCommand;
        #endregion
        #region Public Fields & Properties
        public AccountingCompanyDetailViewModel AccountingCompanyDetail
        {
            get
            {
                return _accountingCompanyDetail;
            }
            set
            {
                Set(() => AccountingCompanyDetail, ref _accountingCompanyDetail, value);                
            }
        }                        

        /// <summary>
        /// A new collection is built from GetActions on every read, so the buttons always reflect
        /// the current Parameter and its status. RaiseActionEventsExecution raises the change
        /// notification that makes bindings read it again.
        /// </summary>
        public SpecialisedObservableCollection<MenuItem> ButtonActions
        {
            get
            {
                return new SpecialisedObservableCollection<MenuItem>(GetActions());
            }
        }         

        public bool IsNewAccountingCompanyId
        {
            get
            {
                return _isNewAccountingCompanyId;
            }
            set
            {
                Set(() => IsNewAccountingCompanyId, ref _isNewAccountingCompanyId, value);
            }            
        }
        #endregion
        #region Constructors
        /// <summary>
        /// Three messenger subscriptions: selection changes for this navigation context go to
        /// Refresh, end-agreement results go to OnVesselAccCompanyAgreementEnd, and rate tab
        /// toggles go to SetRateTabVisibility.
        /// </summary>
        public StartItemViewModel(INavigationContext navigationContext) : base(navigationContext)
        {
            Messenger.Default.Register<AccountingCompanyViewModel>(this, NavigationContext.ID, Refresh);

            Messenger.Default.Register<AgreementEndInformationModel>(this, "Vessel Accounting Company", OnVesselAccCompanyAgreementEnd);

            Messenger.Default.Register<bool>(this, "AccountingCompanyRateTabToken", SetRateTabVisibility);

        }

        /// <summary>
        /// Constructor for the designer. It runs with a design navigation context and loads a
        /// sample company only when IsInDesignMode is true.
        /// </summary>
        public StartItemViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            { 
                Refresh(new AccountingCompanyViewModel(new AccountingCompanyPreview()
                {
                    AccountingCompanyId = "",
                }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()));
            }
        }
        #endregion
        #region Commands
        /// <summary>
        /// Created on first access and reused afterwards.
        /// </summary>
        public RelayCommand NavigateVesselCommand
        {
            get
            {
                return _navigateVesselCommand ??
                    (_navigateVesselCommand = new RelayCommand(NavigateVessel));
            }
        }
        #endregion
        #region Protected Methods
        /// <summary>
        /// Creates every tab view model and keeps each one in a field, so the visibility and action
        /// code can reach it later. The basic info tab also receives OnAddingNewAccountingCompany
        /// as a callback.
        /// </summary>
        protected override INavigationChildCollection InitialiseItems()
        {
             _basicInfo = new AccountCompanyBasicInfoTabViewModel(NavigationContext, OnAddingNewAccountingCompany);
            _accountingCompanyConfiguration = new AccountCompanyConfigurationTabViewModel(NavigationContext, VesselEntityType.Account_Company);
             _accountCompanyContacts = new AccountCompanyContactsTabViewModel(NavigationContext);
             _accountCompanybankAccounts = new AccountCompanyBankAccountsTabViewModel(NavigationContext);
             _accountCompanyServices = new AccountCompanyServicesTabViewModel(NavigationContext);
            _accountCompanyMemo = new MemoTabViewModel(NavigationContext, VesselEntityType.Account_Company);
            _accountCompanyRelatedCompanies = new AccountCompanyRelatedCompaniesTabViewModel(NavigationContext);
             _accountingCompanyAutoAccount = new AccountingCompanyAutoAccountTabViewModel(NavigationContext);
            _accountCompanyDocument = new AccountsCompanyDocumentListViewModel(NavigationContext,VesselEntityType.Account_Company);
             _accountCompanyAuditLog = new AccountCompanyAuditLogDetailsViewModel(NavigationContext);
             _accountCompanyRates = new AccountCompanyRateTabViewModel(NavigationContext);
            // Tab order comes from the argument order here, not from the creation order above. For
            // example, the rates tab is created last but is shown right after services.
            return new TabCollectionViewModel(NavigationContext,
                    _basicInfo,
                    _accountingCompanyConfiguration,
                    _accountCompanyContacts,
                    _accountCompanybankAccounts,
                    _accountCompanyServices,
                    _accountCompanyRates,
                    _accountCompanyMemo,
                    _accountCompanyRelatedCompanies,
                    _accountingCompanyAutoAccount,
                    _accountCompanyDocument, _accountCompanyAuditLog);
        }

       /// <summary>
       /// async void, so callers do not wait for the load to finish. Tab visibility, the base
       /// refresh and the action buttons are updated only after the await completes.
       /// </summary>
       public override async void Refresh(object parameter)
        {
            if (parameter is AccountingCompanyViewModel selectedItem)
            {
                // The placeholder id string marks a company that is still being created.
                // IsNewAccountingCompanyId is set before the load so that the copy-back step below
                // can test it.
                if (selectedItem.AccountingCompanyId == "New Accounting Company")
                {
                    IsNewAccountingCompanyId = true;
                }
                else
                {
                    IsNewAccountingCompanyId = false;
                }
                // The current token is released before a new one is created for this load, so each
                // selection begins with a fresh token.
                ReleaseCurrentCancelationToken();

                CancellationToken cancelToken = CreateCurrentCancelationToken();
                // AddIsBusy is matched by RemoveIsBusy in the finally block, which clears the busy
                // state even when the load throws.
                AddIsBusy();
                try
                {
                    await GetAccountCompanyAdditionalInfo(selectedItem.AccountingCompanyId);

                    // Only a stored company with loaded detail has its financial year, management
                    // dates and owner copied onto the list item. A new placeholder keeps its own
                    // values.
                    if (!IsNewAccountingCompanyId && AccountingCompanyDetail != null)
                    {
                        selectedItem.CoyFinYearStart = AccountingCompanyDetail.FinancialYearStartDate;
                        selectedItem.CoyFinYearEnd = AccountingCompanyDetail.FinancialYearEndDate;
                        selectedItem.ManagementStartDate = AccountingCompanyDetail.ManagementStartDate;
                        selectedItem.ManagementEndDate = AccountingCompanyDetail.ManagementEndDate;
                        selectedItem.OwnerName = AccountingCompanyDetail.WELNERENOwner;
                        
                    }
                }
                catch (OperationCanceledException)
                {//Do nothing with the exception. This exception is sent when the request has been deliberately cancelled
                }
                finally
                {

                    RemoveIsBusy();
                }
                // Runs after the busy state is cleared, and also runs when the load was cancelled.
                SetTabsVisibility(selectedItem);
            }

            // Runs for every parameter, including values that are not an
            // AccountingCompanyViewModel. In that case only the base refresh and the action
            // buttons are updated.
            base.Refresh(parameter);
            RaiseActionEventsExecution();
        }

        /// <summary>
        /// When the entity id is the placeholder, every tab except basic info is hidden. The rates
        /// tab needs five things: the company is not new, global settings exist, customised rates
        /// are switched on, the security key grants permission, and the loaded detail entity allows
        /// custom currency rates. Example: a stored company whose CoyAllowCustomCurrencyRates is
        /// not true shows every tab except rates.
        /// </summary>
        private void SetTabsVisibility(AccountingCompanyViewModel parameter)
        {

            // Nothing changes when the parameter, its entity or the entity id is null, so the tabs
            // keep their previous visibility.
            if ((parameter != null) && (parameter.Entity != null) && (parameter.Entity.AccountingCompanyId != null))
            {
                var flag = (parameter.Entity.AccountingCompanyId == "New Accounting Company") || false;

                _accountingCompanyConfiguration.IsVisible = _accountCompanyContacts.IsVisible = _accountCompanybankAccounts.IsVisible = _accountCompanyServices.IsVisible = _accountCompanyMemo.IsVisible = _accountCompanyRelatedCompanies.IsVisible = _accountingCompanyAutoAccount.IsVisible = _accountCompanyDocument.IsVisible = _accountCompanyAuditLog.IsVisible = !flag;
                // The && chain stops at the first false condition, so the security key lookup runs
                // only when the global settings allow customised rates.
                _accountCompanyRates.IsVisible = !flag && VMService.ModuleService.GlobalSettings != null && VMService.ModuleService.GlobalSettings.IsAccountingCompanyCustomisedRates && VMService.ModuleService.GetSecurityKey("AccountMaintenance", "8ACC505C-9CFF-4775-BCD7-AF316B5E3F05").Permission && AccountingCompanyDetail != null && AccountingCompanyDetail.Entity != null && AccountingCompanyDetail.Entity.CoyAllowCustomCurrencyRates == true;

            }
        }

        /// <summary>
        /// Loads the extended detail for one company id through the accounts service, passing the
        /// current cancellation token.
        /// </summary>
        private async Task GetAccountCompanyAdditionalInfo(string coyId)
        {
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            AddIsBusy();
            EvraTo.Contracts.Custom.Accounts.AccountingCompanyDetail entity = null;
            try
            {
                // A cancelled request leaves entity null. Other exceptions reach the caller after
                // the finally block has cleared the busy state.
                entity =
                    await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo(coyId,token);
            }
            catch (OperationCanceledException)
            {//Do nothing with the exception. This exception is sent when the request has been deliberately cancelled
            }
            finally
            {

                RemoveIsBusy();
            }
            // The view model is replaced only when data came back, so a null result keeps the
            // previous detail in place.
            if (entity != null)
            {
                AccountingCompanyDetail = new AccountingCompanyDetailViewModel(entity, NavigationContext);
            }
        }

        /// <summary>
        /// Callback from the basic info tab for a new company. It makes every tab visible again,
        /// and the rates tab follows the same conditions as SetTabsVisibility, minus the not-new
        /// check.
        /// </summary>
        private void OnAddingNewAccountingCompany()
        {
            _accountingCompanyConfiguration.IsVisible = _accountCompanyContacts.IsVisible = _accountCompanybankAccounts.IsVisible = _accountCompanyServices.IsVisible = _accountCompanyMemo.IsVisible = _accountCompanyRelatedCompanies.IsVisible = _accountingCompanyAutoAccount.IsVisible = _accountCompanyDocument.IsVisible = _accountCompanyAuditLog.IsVisible = true;
            _accountCompanyRates.IsVisible = VMService.ModuleService.GlobalSettings != null && VMService.ModuleService.GlobalSettings.IsAccountingCompanyCustomisedRates && VMService.ModuleService.GetSecurityKey("AccountMaintenance", "8ACC505C-9CFF-4775-BCD7-AF316B5E3F05").Permission && AccountingCompanyDetail != null && AccountingCompanyDetail.Entity != null && AccountingCompanyDetail.Entity.CoyAllowCustomCurrencyRates == true;
        }

        #endregion

        #region Actions
        /// <summary>
        /// Makes the ButtonActions binding rebuild the menu from the current status.
        /// </summary>
        private void RaiseActionEventsExecution()
        {
            RaisePropertyChanged(() => ButtonActions);
        }
        /// <summary>
        /// Always returns true, so the End Agreement button is enabled whenever GetActions includes
        /// it.
        /// </summary>
        private bool CanDeactivate()
        {
            return true;
        }

        private bool CanApprove()
        {
            return true;
        }

        private bool CanSubmit()
        {
            return true;
        }

        /// <summary>
        /// Deactivation needs a selected parameter and basic info detail, and unsaved changes in
        /// this navigation context stop it with a warning.
        /// </summary>
        private async void ShowDeactivateDialog()
        {


            if (Parameter != null && _basicInfo.AccountingCompanyDetail != null)
            {
                if (NavigationContext.IsDirty)
                {
                    VMService.DialogService.AlertOnUI(MessageType.WARNING, "Please save or cancel before performing any action.");
                    return;
                }
                // When the basic info tab has not been opened, its detail is loaded first, so the
                // max start and end dates passed below have values.
                if (!_basicInfo.IsSelected)
                {
                    await _basicInfo.GetAccountingCompanyDetail(Parameter as AccountingCompanyViewModel, false);
                }
                // The running cost end date is today's date with the time set to zero. For
                // example, 14:30 becomes 00:00 of the same day.
                var todaysDate = DateTime.Now;
                var _runningCostEndDate = new DateTime(todaysDate.Year, todaysDate.Month, todaysDate.Day);
                // The end-agreement flow opens only when the company has vessel accounting
                // companies. Otherwise nothing further happens.
                if ((_basicInfo.VesselAccountsCompanies != null) && _basicInfo.VesselAccountsCompanies.Any())
                {
                    // Its result is applied in OnVesselAccCompanyAgreementEnd, the handler
                    // registered for an AgreementEndInformationModel on the "Vessel Accounting
                    // Company" token.
                    VMService.ModuleNavigationService.AccountMaintenance.EndAgreementForAccountingCompany(NavigationContext,AccountUsedBy.AccComp,_runningCostEndDate,_basicInfo.MaxManagementStartDate,_basicInfo.MaxRCStartDate,_basicInfo.MaxManagementEndDate);
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.ERROR, "Please select basic info before approval.");
            }
        }

        /// <summary>
        /// Approval is refused while the navigation context or the basic info detail has unsaved
        /// changes, and when no detail is loaded. Otherwise it asks for confirmation.
        /// </summary>
        private void ShowApproveDialogue()
        {
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                VMService.DialogService.AlertOnUI(MessageType.WARNING, "Please save or cancel before performing any action.");
                return;
            }
            // Captured before the dialog opens. The Closed callback changes and saves this
            // instance, even if the tab reloads its detail in the meantime.
            AccCompanyDetailViewModel entityToSave = _basicInfo.AccountingCompanyDetail;
            if (entityToSave == null)
            {
                VMService.DialogService.AlertOnUI(MessageType.ERROR, "Please select basic info before approval.");
                return;
            }
            if (entityToSave.IsDirty)
            {
                VMService.DialogService.AlertOnUI(MessageType.WARNING, "Please save or cancel before performing any action.");
                return;
            }
            var entity = Parameter as AccountingCompanyViewModel;
            var dialogParameters = new DialogParameters()
            {
                Content = "Are you sure you want to approve?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = async (userAction) =>
                {
                    // Equals on the boxed result means only an actual true (Yes) continues. False
                    // or null do nothing.
                    if (Equals(userAction, true))
                    {
                        
                        if (entity != null)
                        {
                            if (!_basicInfo.IsSelected)
                            {
                                await _basicInfo.GetAccountingCompanyDetail(entity, false);
                            }
                            // Sets the status to Active before the save.
                            entityToSave.Entity.AscId = EnumsHelper
                                                        .GetKeyValue(AccountingCompanyStatus.Active);
                            
                            // When no financial year exists, one is created from the company's
                            // financial year start, period and end. Both date values must be set,
                            // because .Value is read.
                            if (!entityToSave.Entity.AccountingFinancialYears.Any())
                            {
                                entityToSave.Entity.AccountingFinancialYears.Add(new AccountingFinancialYearDetail()
                                {
                                    AfyStartDate = entityToSave.Entity.CoyFinYearStart.Value,
                                    AfyPeriod = entityToSave.Entity.CoyFinYearPeriod,
                                    AfyEndDate = entityToSave.Entity.CoyFinYearEnd.Value,
                                });
                            }
                            // The save is flagged as a status-only change before Save is called.
                            _basicInfo.IsAccountingCompanyStatusChangedOnly = true;
                            await _basicInfo.Save(true, true);
                            entity.OnActivate();
                            RaiseActionEventsExecution();
                            VMService.DialogService.AlertOnUI(MessageType.INFORMATION, "Activated successfully.");
                            if (NavigationContext != null)
                            {
                                // Two notifications go out on this navigation context's ID: one
                                // carries the updated view model and one carries only the company
                                // id.
                                Messenger.Default.Send<EntityChangedMessage<AccountingCompanyViewModel>>(
                                    new EntityChangedMessage<AccountingCompanyViewModel>(entity,
                                            ChangeTypes.Updated, NavigationContext.ID)
                                    );
                                Messenger.Default.Send<EntityChangedMessage<string>>(
                                    new EntityChangedMessage<string>(entity.AccountingCompanyId,
                                            ChangeTypes.Updated, NavigationContext.ID)
                                    );
                            }
                        }
                    }
                }
            };
            VMService.DialogService.Confirm(dialogParameters);
        }

        /// <summary>
        /// Applies a confirmed agreement end. When CanBeSaved is false, nothing is changed or
        /// saved.
        /// </summary>
        private async void OnVesselAccCompanyAgreementEnd(AgreementEndInformationModel message)
        {
            var entity = Parameter as AccountingCompanyViewModel;
            if (entity != null)
            {
                if (message.CanBeSaved)
                {
                    // RunningCostEndDate is read with .Value, so the message must carry that date.
                    _basicInfo.RefreshRunningCostDatesOnDeactivation(message.RunningCostEndDate.Value);
                    var basicInfoEntity = _basicInfo.AccountingCompanyDetail;
                    _basicInfo.AccountingCompanyDetail.CoyDateDeactivated = message.DeactivationDate;
                    basicInfoEntity.CoyMgmtEnd = message.AgreementEndDate;
                    // The agreement end date is written to the company and then to each vessel
                    // management and each vessel company row, so all the rows close on the same
                    // date.
                    foreach (AccountMaintenanceVesselManagementDetailEntityViewModel vesselManagement in basicInfoEntity.VesselManagements)
                    {
                        vesselManagement.WelnerenManageEnd = message.AgreementEndDate;
                    }
                    foreach (AccountVessaccompDetailsViewModel vessacComp in basicInfoEntity.VesselCompanies)
                    {
                        vessacComp.VccMgmtEnd = message.AgreementEndDate;
                    }
                    // Sets the status to Closed. This is saved as a status-only change, like
                    // approval.
                    basicInfoEntity.AscId = EnumsHelper
                                                        .GetKeyValue(AccountingCompanyStatus.Closed);
                    _basicInfo.IsAccountingCompanyStatusChangedOnly = true;
                    
                    await _basicInfo.Save(true,true);
                    entity.OnDeactivate();
                    RaiseActionEventsExecution();
                    VMService.DialogService.AlertOnUI(MessageType.INFORMATION, "Agreement ended successfully.");
                    if (NavigationContext != null)
                    {
                        // Unlike approval, only the company id notification is sent.
                        Messenger.Default.Send<EntityChangedMessage<string>>(
                            new EntityChangedMessage<string>(entity.AccountingCompanyId,
                                    ChangeTypes.Updated, NavigationContext.ID)
                            );
                    }
                }
            }
        }

        /// <summary>
        /// Submit is refused while the navigation context has unsaved changes. After confirmation
        /// it saves through the basic info tab without setting the status-only flag.
        /// </summary>
        private void ShowSubmitDialogue()
        {
            if (NavigationContext.IsDirty)
            {
                VMService.DialogService.AlertOnUI(MessageType.WARNING, "Please save or cancel before performing any action.");
                return;
            }

            var dialogParameters = new DialogParameters()
            {
                Content = "Are you sure you want to Submit?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = async (userAction) =>
                {
                    if (Equals(userAction, true))
                    {
                        // The guard runs inside the callback, so it checks state at the moment the
                        // dialog closes rather than when it opened.
                        if (_basicInfo != null && _basicInfo.AccountingCompanyDetail != null && Parameter != null)
                        {
                            if (!_basicInfo.IsSelected)
                            {
                                await _basicInfo.GetAccountingCompanyDetail(Parameter as AccountingCompanyViewModel, false);
                            }
                            // Called with false as its first argument, where approve and agreement
                            // end pass true.
                            await _basicInfo.Save(false,true);
                            RaiseActionEventsExecution();
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.ERROR, "Please select basic info before approval.");
                        }
                    }
                }
            };
            VMService.DialogService.Confirm(dialogParameters);
        }

        /// <summary>
        /// Builds the actions for the selected company's status. Each action also needs its own
        /// security key permission. With no selected company the list is empty.
        /// </summary>
        private List<MenuItem> GetActions()
        {
            var item = Parameter as EvraTo.Framework.AccountMaintenance.ViewModel.Data.AccountingCompanyViewModel;
            var menuItems = new List<MenuItem>();
            if (item != null)
            {
                // Active and Waiting are tested with else-if, so this block adds at most one of
                // End Agreement or Approve.
                if (item.AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Active) && VMService.ModuleService.GetSecurityKey("AccountMaintenance", "99696063-F3AA-4AE9-AC2F-049053FB0177").Permission)
                {
                    menuItems.Add(new MenuItem()
                    {
                        Command = new RelayCommand(ShowDeactivateDialog, CanDeactivate),
                        Label = "End Agreement",
                        Icon = "EndAgreementGeometry",
                        DisplaySize = DisplaySize.Small
                    });
                }
                else if (item.AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Waiting) && VMService.ModuleService.GetSecurityKey("AccountMaintenance", "AD5528DC-BC28-492C-A1B0-ED8B64875F7A").Permission)
                {
                    menuItems.Add(new MenuItem()
                    {
                        Command = new RelayCommand(ShowApproveDialogue, CanApprove),
                        Label = "Approve",
                        Icon = "CheckGeometry",
                        DisplaySize = DisplaySize.Small
                    });
                }

                // Draft is tested separately from the Active/Waiting pair.
                if (item.AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Draft) && VMService.ModuleService.GetSecurityKey("AccountMaintenance", "E2046338-8476-486E-90B0-6EB685BCF250").Permission)
                {
                    menuItems.Add(new MenuItem()
                    {
                        Command = new RelayCommand(ShowSubmitDialogue, CanSubmit),
                        Label = "Submit for Approval",
                        Icon = "SubmitForApprovalJobGeometry",
                        DisplaySize = DisplaySize.Small
                    });
                }
            }
            return menuItems;
        }


        /// <summary>
        /// Opens the vessel for the selected company, and only when it has a VesselId.
        /// </summary>
        private void NavigateVessel()
        {
            var entity = Parameter as EvraTo.Framework.AccountMaintenance.ViewModel.Data.AccountingCompanyViewModel;
            if (entity != null && entity.VesselId != null) VMService.ModuleNavigationService.Vessel.VesselNavigateItem(entity.VesselId, false, false);
        }

        /// <summary>
        /// Handler for the rate tab message. When global settings exist, customised rates are on
        /// and permission is granted, the tab follows the message value; otherwise it stays hidden.
        /// Example: the message says true but the setting is off, so the tab is hidden.
        /// </summary>
        private void SetRateTabVisibility(bool isAddCustomisedRates)
        {
            // The null check covers a message that arrives before InitialiseItems has created the
            // tab.
            if (_accountCompanyRates != null)
                _accountCompanyRates.IsVisible = VMService.ModuleService.GlobalSettings != null && VMService.ModuleService.GlobalSettings.IsAccountingCompanyCustomisedRates && VMService.ModuleService.GetSecurityKey("AccountMaintenance", "8ACC505C-9CFF-4775-BCD7-AF316B5E3F05").Permission ? isAddCustomisedRates : false;
        }
        #endregion
        /// <summary>
        /// Removes the messenger handlers, cleans up and releases the loaded detail view model,
        /// then lets the base class finish.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<AccountingCompanyViewModel>(this, "RefreshFromBasicInfo", Refresh);

            Messenger.Default.Unregister<AgreementEndInformationModel>(this, "Vessel Accounting Company", OnVesselAccCompanyAgreementEnd);

            if (_accountingCompanyDetail != null)
            {
                _accountingCompanyDetail.Cleanup();
                _accountingCompanyDetail = null;
            }

            Messenger.Default.Unregister<bool>(this, "AccountingCompanyRateTabToken", SetRateTabVisibility);
            base.Cleanup();
        }
    }
}
