/*
 * Drives the detail pane for one vetting request picked in the MDM validator list. Refresh stores
 * the selected wrapper in _currentParameter and awaits GetCompanyRequestHeader, which loads the
 * header, the current user and the matched company count. It then re-queries the send-back command
 * and calls the base Refresh. InitialiseItems builds nine tab view models, keeps them in fields
 * and wraps them in one tab collection; Cleanup tears them down and drops the cached commands.
 * Each command reads the request id from _currentParameter and opens a dialog or loads
 * request-type data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Data;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Start.MDMValidator.Accounts;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Start.MDMValidator.CompanyHierarchy;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Start.MDMValidator.CurrenciesAndServices;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Start.MDMValidator.Details;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Start.MDMValidator.DeliveryAddress;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Start.MDMValidator.Documents;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Start.MDMValidator.Log;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Start.MDMValidator.Notes;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Start.MDMValidator.Contacts;
using System.Diagnostics;
using EvraTo.DataServices.Shared.Model;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Start.MDMValidator
{
    /// <summary>
    /// Detail
    /// </summary>
    public class MDMValidatorStartItemViewModel : DetailViewModel<MDMValidatorCompanyEntityWrapper>
    {
        #region backing fields

        /// <summary>
        /// Tab view models created in InitialiseItems and kept here so Cleanup can call Cleanup on
        /// each of them and release it.
        /// </summary>
        private MDMValidatorDetailsTabViewModel _mdmValidaorDetailsTabViewModel;
        private MDMValidatorCurrenciesAndServicesTabViewModel _mdmValidatorCurrenciesAndServicesTabViewModel;
        private MDMValidatorContactsTabViewModel _mdmValidatorContactsTabViewModel;
        private MDMValidatorAccountsTabViewModel _mdmValidatorAccountsTabViewModel;
        private MDMValidatorCompanyHierarchyTabViewModel _mdmValidatorCompanyHierarchyTabViewModel;
        private MDMValidatorNotesTabViewModel _mdmValidatorNotesTabViewModel;
        private MDMValidatorDocumentTabsViewModel _mdmValidatorDocumentTabsViewModel;
        private MDMValidatorLogDetailsTabViewModel _mdmAuditLogViewModel;
        private MDMDeliveryAddressTabViewModel _mdmDeliveryAddressTabViewModel;
        /// <summary>
        /// Selected list item, set by Refresh; every command reads its Entity.VettingRequestId, and
        /// each of them does nothing while this is null.
        /// </summary>
        private MDMValidatorCompanyEntityWrapper _currentParameter;
        /// <summary>
        /// Loaded on every header fetch; SubmitForVetting compares its UserId with the header's
        /// CreatedBy.
        /// </summary>
        private User _loggedInUser;
        private MDMCompanyHeaderWrapper _companyHeaderDetails;
        /// <summary>
        /// Backing value for MatchedCompanyCount; it is always fetched again from the service for
        /// the current request.
        /// </summary>
        private int _mathcedCompanyCount;
        private string _mathcedCompanyCountText;
        private string _companyType;
        /// <summary>
        /// Holds only the bank fields whose new value differs from the old one; LoadRequestType is
        /// the only method that sets it.
        /// </summary>
        private BankValidationRequestedDetails _bankRequestedChanges;
        #endregion

        #region Constructors

        /// <summary>
        /// Constructor used by MDMValidatorStartViewModel.CreateDetail, which passes the shared
        /// navigation context.
        /// </summary>
        public MDMValidatorStartItemViewModel(INavigationContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Parameterless constructor that builds on the context returned by
        /// Default.NavigationContext.DesignContext() instead of a supplied one.
        /// </summary>
        public MDMValidatorStartItemViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Replaced only when the header service returns a non-null entity; a null result leaves
        /// the earlier value in place.
        /// </summary>
        public MDMCompanyHeaderWrapper CompanyHeaderDetails
        {
            get { return _companyHeaderDetails; }
            // Set raises property change notification only when the value actually changes, which
            // keeps bound header fields in step.
            set { Set(() => CompanyHeaderDetails, ref _companyHeaderDetails, value); }
        }

        public int MatchedCompanyCount
        {
            get { return _mathcedCompanyCount; }
            set { Set(() => MatchedCompanyCount, ref _mathcedCompanyCount, value); }
        }

        /// <summary>
        /// Built from MatchedCompanyCount after every load; for example, a count of 3 gives
        /// "Matched Companies - 3".
        /// </summary>
        public string MatchedCompanyCountText
        {
            get { return _mathcedCompanyCountText; }
            set { Set(() => MatchedCompanyCountText, ref _mathcedCompanyCountText, value); }
        }

        /// <summary>
        /// Comma-joined service type names for requests that are not bank requests; for example,
        /// names A and B give "A, B", and no services give an empty string.
        /// </summary>
        public string CompanyType
        {
            get { return _companyType; }
            set { Set(() => CompanyType, ref _companyType, value); }
        }

        public BankValidationRequestedDetails BankRequestedChanges
        {
            get { return _bankRequestedChanges; }
            set { Set(() => BankRequestedChanges, ref _bankRequestedChanges, value); }
        }

        #endregion

        #region ICommand Backing

        /// <summary>
        /// Lazily created commands and menu; Cleanup sets these fields to null, so the next access
        /// through a getter builds a new instance.
        /// </summary>
        private MenuItem _supportGuide;
        private RelayCommand _submitForVettingCommand;
        private RelayCommand _rejectCommand;
        private RelayCommand _sendBackToVIXCommand;
        private RelayCommand _showMatchedCompaniesCommand;
        private RelayCommand _showRequestTypeCommand;
        private RelayCommand _approversByCategoryCommand;
        private RelayCommand _systemUserGuidanceCommand;

        #endregion

        #region Commands

        public MenuItem SupportGuide => _supportGuide ?? (_supportGuide = CreateSupportGuideAction());
        public RelayCommand SubmitForVettingCommand => _submitForVettingCommand ?? (_submitForVettingCommand = new RelayCommand(SubmitForVetting));
        public RelayCommand RejectCommand => _rejectCommand ?? (_rejectCommand = new RelayCommand(Reject));
        /// <summary>
        /// The only command here with a can-execute check; the other commands can always execute
        /// and guard against missing state themselves.
        /// </summary>
        public RelayCommand SendBackToVIXCommand => _sendBackToVIXCommand ?? (_sendBackToVIXCommand = new RelayCommand(SendBackToVix, CanSendBackToVix));
        public RelayCommand ShowMatchedCompaniesCommand => _showMatchedCompaniesCommand ?? (_showMatchedCompaniesCommand = new RelayCommand(ShowMatchedCompanies));
        public RelayCommand ShowRequestTypeCommand => _showRequestTypeCommand ?? (_showRequestTypeCommand = new RelayCommand(LoadRequestType));
        public RelayCommand ApproversByCategoryCommand => _approversByCategoryCommand ?? (_approversByCategoryCommand = new RelayCommand(ApproversByCategory));
        public RelayCommand SystemUserGuidanceCommand => _systemUserGuidanceCommand ?? (_systemUserGuidanceCommand = new RelayCommand(SystemUserGuidance));

        #endregion

        #region Command Helpers

        /// <summary>
        /// Opens the vetting template dialog only when the header, its entity and the logged-in
        /// user are loaded and the request's creator is not the current user; when this check fails
        /// for any reason the warning is shown instead.
        /// </summary>
        private void SubmitForVetting()
        {
            if(CompanyHeaderDetails != null && CompanyHeaderDetails.Entity != null && _loggedInUser != null && CompanyHeaderDetails.Entity.CreatedBy != _loggedInUser.UserId) 
            {
                if (_currentParameter != null)
                {
                    // The dialog gets the request id and category from the selected item, and the
                    // request type name and id from the loaded header.
                    var parameters = new Dictionary<string, object> { { "VettingRequestId", _currentParameter.Entity.VettingRequestId}, { "Category", _currentParameter.Entity.CategoryName }, { "VettingRequestType", CompanyHeaderDetails.Entity.VettingRequestType }, { "VettingRequestTypeId", CompanyHeaderDetails.Entity.VettingRequestTypeId } };
                    VMService.ModuleNavigationService.CompanyMaintainerNavigation.VettingTemplateDialog(NavigationContext, parameters);
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "This action is restricted. You cannot validate the vetting request created by yourself");
            }
        }

        /// <summary>
        /// Opens the send-back dialog with just the request id; the command can only run when
        /// CanSendBackToVix allows it.
        /// </summary>
        private void SendBackToVix()
        {
            if (_currentParameter != null)
            {
                var parameters = new Dictionary<string, object> { { "VettingRequestId", _currentParameter.Entity.VettingRequestId } };
                VMService.ModuleNavigationService.CompanyMaintainerNavigation.SendBackToVixDialogView(NavigationContext, parameters);
            }
        }

        /// <summary>
        /// Allows the command only when the selected entity has a non-blank VixId;
        /// RaiseCommandChanges makes the UI check this again after each Refresh.
        /// </summary>
        private bool CanSendBackToVix()
        {
            if (_currentParameter != null && _currentParameter.Entity != null && !string.IsNullOrWhiteSpace(_currentParameter.Entity.VixId))
                return true;

            return false;
        }

        /// <summary>
        /// Opens the approver sign-off reject dialog and passes the flag IsRejectFromMDMPage = true
        /// together with the request id.
        /// </summary>
        private void Reject()
        {
            if (_currentParameter != null)
            {
                var parameters = new Dictionary<string, object> { { "VettingRequestId", _currentParameter.Entity.VettingRequestId }, { "IsRejectFromMDMPage", true } };
                VMService.ModuleNavigationService.CompanyMaintainerNavigation.VettingApproverSignOffRejectDialogView(NavigationContext, parameters);
            }
        }

        /// <summary>
        /// Awaited by Refresh; a null or blank id loads nothing and leaves the header, user and
        /// count as they were.
        /// </summary>
        private async Task GetCompanyRequestHeader(string vettingRequestId)
        {
            if (!string.IsNullOrWhiteSpace(vettingRequestId))
            {
                // The busy indicator is added here and always removed in the finally block, even
                // when a call throws.
                AddIsBusy();
                // cancel current 
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                // The three service calls run one after another; OperationCanceledException is
                // swallowed, and any other exception leaves this method after the busy state is
                // removed.
                try
                {
                    var headerDetails = await VMService.DataService.ShipsureMaintainerService.GetMDMCompanyHeaderDetails(vettingRequestId);
                    _loggedInUser = await VMService.UserSessionData.GetCurrentUser();
                    if (headerDetails != null)
                    {
                        CompanyHeaderDetails = new MDMCompanyHeaderWrapper { Entity = headerDetails, VettingRequestId = vettingRequestId };
                    }

                    // Fetched even when no header came back, so the count and its text always
                    // match the requested id.
                    MatchedCompanyCount = await VMService.DataService.ShipsureMaintainerService.GetMatchingCompanyCount(vettingRequestId);
                   
                    MatchedCompanyCountText = ("Matched Companies - " + MatchedCompanyCount.ToString());
                }
                catch (OperationCanceledException) { }  // do nothing
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Opens the matched companies dialog with the request id and the company name from the
        /// selected entity.
        /// </summary>
        private void ShowMatchedCompanies()
        {
            if (_currentParameter != null)
            {
                var parameters = new Dictionary<string, object> { { "VettingRequestId", _currentParameter.Entity.VettingRequestId },{"MDMCompanyName", _currentParameter.Entity.CompanyName} };
                VMService.ModuleNavigationService.CompanyMaintainerNavigation.MDMMatchedCompaniesDialogView(NavigationContext, parameters);
            }
        }

        /// <summary>
        /// Reading SendBackToVIXCommand creates the command on first access, so this always makes
        /// CanSendBackToVix run again against the new _currentParameter.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (SendBackToVIXCommand != null)
            {
                SendBackToVIXCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Runs from ShowRequestTypeCommand as async void. Clearing BankRequestedChanges first
        /// means bank changes from an earlier request never stay on screen, and nothing more is
        /// loaded until the selected entity and the header are both present.
        /// </summary>
        private async void LoadRequestType()
        {
            BankRequestedChanges = null;
            if (_currentParameter != null && _currentParameter.Entity != null && CompanyHeaderDetails != null && CompanyHeaderDetails.Entity != null)
            {
                // These two request type ids take the bank-change path; any other id loads the
                // service types instead.
                if (CompanyHeaderDetails.Entity.VettingRequestTypeId == "GLAS00000038" || CompanyHeaderDetails.Entity.VettingRequestTypeId == "GLAS00000037")
                {
                    BankValidationBankDetails result = null;
                    AddIsBusy();
                    try
                    {
                        // A cancelled call leaves result null, so BankRequestedChanges stays null.
                        result = await VMService.DataService.ShipsureMaintainerService.GetBankValidationDetailsByVettingRequestId(_currentParameter.Entity.VettingRequestId);
                    }
                    catch (OperationCanceledException) { }  // do nothing
                    finally
                    {
                        RemoveIsBusy();
                    }

                    if (result != null)
                    {
                       
                        // Each field keeps the new value only when it differs from the old one,
                        // and is null otherwise; for example, an old SortCode A and a new B give
                        // B, while A and A give null.
                        BankRequestedChanges = new BankValidationRequestedDetails
                        {
                            AccountNumber = result.OldDetails.AccountNumber != result.NewDetails.AccountNumber ? result.NewDetails.AccountNumber : null,
                            Beneficiary = result.OldDetails.Beneficiary != result.NewDetails.Beneficiary ? result.NewDetails.Beneficiary : null,
                            Country = result.OldDetails.Country != result.NewDetails.Country ? result.NewDetails.Country : null,
                            IBANNumber = result.OldDetails.IBANNumber != result.NewDetails.IBANNumber ? result.NewDetails.IBANNumber : null,
                            Name = result.OldDetails.Name != result.NewDetails.Name ? result.NewDetails.Name : null,
                            SortCode = result.OldDetails.SortCode != result.NewDetails.SortCode ? result.NewDetails.SortCode : null,
                            SwiftCode = result.OldDetails.SwiftCode != result.NewDetails.SwiftCode ? result.NewDetails.SwiftCode : null,
                            Address = result.OldDetails.Address != result.NewDetails.Address ? result.NewDetails.Address : null,
                            Town = result.OldDetails.Town != result.NewDetails.Town ? result.NewDetails.Town : null,
                            PostCode = result.OldDetails.PostCode != result.NewDetails.PostCode ? result.NewDetails.PostCode : null,
                            Description = result.OldDetails.Description != result.NewDetails.Description ? result.NewDetails.Description : null,
                            CurrencyCode = result.OldDetails.CurrencyCode != result.NewDetails.CurrencyCode ? result.NewDetails.CurrencyCode : null
                        };
                    }
                }
                else
                {
                    // Fully qualified because the property named CompanyType hides the type name
                    // of the same name inside this class.
                    List<EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request.CompanyType> services = null;
                    AddIsBusy();
                    try
                    {
                        services = await VMService.DataService.ShipsureMaintainerService.GetMDMServiceDetailsByVettingRequestId(_currentParameter.Entity.VettingRequestId);
                    }
                    catch (OperationCanceledException) { }  // do nothing
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // A null list, or one with no items, sets CompanyType to an empty string
                    // rather than null.
                    if (services != null && services.Any())
                    {
                        CompanyType = string.Join(", ",
                         services.Select(x => x.CompanyTypeName));
                    }
                    else
                    {
                        CompanyType = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the UserGuideLink from the global settings through Process.Start when it is set
        /// and not blank; otherwise nothing happens.
        /// </summary>
        private void ApproversByCategory() 
        {
            if(VMService.ModuleService.GlobalSettings != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.GlobalSettings.UserGuideLink)) 
            {
                System.Diagnostics.Process.Start(VMService.ModuleService.GlobalSettings.UserGuideLink);
            }   
        }
        
        /// <summary>
        /// Reads the same UserGuideLink setting under the same check as ApproversByCategory.
        /// </summary>
        private void SystemUserGuidance() 
        {
            if (VMService.ModuleService.GlobalSettings != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.GlobalSettings.UserGuideLink))
            {
                System.Diagnostics.Process.Start(VMService.ModuleService.GlobalSettings.UserGuideLink);
            }
        }

        #endregion

        #region Helper

        /// <summary>
        /// Called through the base class to build the tab host; the tabs are passed in the listed
        /// order, with delivery address third, after currencies and services.
        /// </summary>
        protected override INavigationChildCollection InitialiseItems()
        {
            _mdmValidaorDetailsTabViewModel = new MDMValidatorDetailsTabViewModel(NavigationContext);
            _mdmValidatorCurrenciesAndServicesTabViewModel = new MDMValidatorCurrenciesAndServicesTabViewModel(NavigationContext);
            _mdmValidatorContactsTabViewModel = new MDMValidatorContactsTabViewModel(NavigationContext);
            _mdmValidatorCompanyHierarchyTabViewModel = new MDMValidatorCompanyHierarchyTabViewModel(NavigationContext);
            _mdmValidatorAccountsTabViewModel = new MDMValidatorAccountsTabViewModel(NavigationContext);
            _mdmValidatorDocumentTabsViewModel = new MDMValidatorDocumentTabsViewModel(NavigationContext);
            _mdmValidatorNotesTabViewModel = new MDMValidatorNotesTabViewModel(NavigationContext);
            _mdmAuditLogViewModel = new MDMValidatorLogDetailsTabViewModel(NavigationContext);
            _mdmDeliveryAddressTabViewModel = new MDMDeliveryAddressTabViewModel(NavigationContext);

            return new TabCollectionViewModel(NavigationContext,
                _mdmValidaorDetailsTabViewModel,
                _mdmValidatorCurrenciesAndServicesTabViewModel,
                _mdmDeliveryAddressTabViewModel,
                _mdmValidatorContactsTabViewModel,
                _mdmValidatorCompanyHierarchyTabViewModel,
                _mdmValidatorAccountsTabViewModel,
                _mdmValidatorDocumentTabsViewModel,
                _mdmValidatorNotesTabViewModel,
                _mdmAuditLogViewModel);
        }

        /// <summary>
        /// async void override. A parameter of another type becomes null through the as cast, while
        /// a null parameter keeps the earlier selection. The header load is awaited before the
        /// commands are re-queried and before base.Refresh runs.
        /// </summary>
        public override async void Refresh(object parameter)
        {
            if (parameter != null)
            {
                _currentParameter = parameter as MDMValidatorCompanyEntityWrapper;
                if (_currentParameter != null && _currentParameter.Entity != null)
                {
                    await GetCompanyRequestHeader(_currentParameter.Entity.VettingRequestId);
                }
            }

            RaiseCommandChanges();
            base.Refresh(parameter);
        }

        /// <summary>
        /// Builds a menu with one icon-only Help drop-down that holds two entries, each bound to
        /// its lazily created command.
        /// </summary>
        private MenuItem CreateSupportGuideAction()
        {
            MenuItem menu = new MenuItem();

            MenuItemDropDownButton dropDownButton = new MenuItemDropDownButton("Help", "ManifestGeometry")
            {
                DisplaySize = DisplaySize.Icon
            };

            dropDownButton.Items.Add(new MenuItem("Approvers by category", "Approvers by category", "ManifestGeometry", ApproversByCategoryCommand));
            dropDownButton.Items.Add(new MenuItem("System user guidance", "System user guidance", "ManifestGeometry", SystemUserGuidanceCommand));

            if (dropDownButton.Items != null && dropDownButton.Items.Any())
            {
                menu.Items.Add(dropDownButton);
            }
            return menu;
        }

        /// <summary>
        /// Cleans up each tab view model and releases it, disposes the support menu, then clears
        /// the cached commands and loaded data before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_mdmValidaorDetailsTabViewModel != null)
            {
                _mdmValidaorDetailsTabViewModel.Cleanup();
                _mdmValidaorDetailsTabViewModel = null;
            }

            if (_mdmValidatorCurrenciesAndServicesTabViewModel != null)
            {
                _mdmValidatorCurrenciesAndServicesTabViewModel.Cleanup();
                _mdmValidatorCurrenciesAndServicesTabViewModel = null;
            }

            if (_mdmValidatorContactsTabViewModel != null)
            {
                _mdmValidatorContactsTabViewModel.Cleanup();
                _mdmValidatorContactsTabViewModel = null;
            }

            if (_mdmValidatorCompanyHierarchyTabViewModel != null)
            {
                _mdmValidatorCompanyHierarchyTabViewModel.Cleanup();
                _mdmValidatorCompanyHierarchyTabViewModel = null;
            }

            if (_mdmValidatorAccountsTabViewModel != null)
            {
                _mdmValidatorAccountsTabViewModel.Cleanup();
                _mdmValidatorAccountsTabViewModel = null;
            }

            if (_mdmValidatorDocumentTabsViewModel != null)
            {
                _mdmValidatorDocumentTabsViewModel.Cleanup();
                _mdmValidatorDocumentTabsViewModel = null;
            }

            if (_mdmValidatorNotesTabViewModel != null)
            {
                _mdmValidatorNotesTabViewModel.Cleanup();
                _mdmValidatorNotesTabViewModel = null;
            }

            if (_mdmDeliveryAddressTabViewModel != null)
            {
                _mdmDeliveryAddressTabViewModel.Cleanup();
                _mdmDeliveryAddressTabViewModel = null;
            }

            if (SupportGuide != null)
            {
                SupportGuide.Cleanup();
                _supportGuide = null;
            }

            _systemUserGuidanceCommand = null;
            _approversByCategoryCommand = null;
            _submitForVettingCommand = null;
            _rejectCommand = null;
            _sendBackToVIXCommand = null;
            _companyHeaderDetails = null;
            _showMatchedCompaniesCommand = null;
            _showRequestTypeCommand = null;
            _bankRequestedChanges = null;
            _loggedInUser = null;
            base.Cleanup();
        }

        #endregion
    }
}
