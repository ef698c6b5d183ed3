/*
 * Drives the credit control tab for a company under vetting: it shows the company's current credit
 * control details beside the pending request and lets a user approve or reject that request.
 * Refresh records the parameter and the company and request ids, publishes a page URL, and starts
 * three loads that fill CreditControlDetails, CreditControlRequestDetails and CompanyHoldReasons.
 * Approve and Reject both need the request and the tab to validate, and both refuse a request
 * created by the logged-in user. They then set a flag on the request entity and pass it to Save. A
 * successful save clears dirty state and broadcasts a message so the side list reloads.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase.ShipsureMaintainer;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.CompanyValidation.CreditControl
{
    public class CreditControlApprovalViewModel : TabItemViewModel<Common.Module.ViewModel.CompanyMaintainerParameterWrapper>
    {
        #region Variables

        /// <summary>
        /// Copied from the parameter entity on each Refresh and used by both loads and by the
        /// side-list message. _ccsId holds the entity's VettingRequestId.
        /// </summary>
        string _companyId = null;
        string _ccsId = null;
        /// <summary>
        /// Replaced only when a refreshed parameter carries a user, so a later parameter without
        /// one keeps the earlier user for the same-user check.
        /// </summary>
        EvraTo.DataServices.Shared.Contracts.Common.User _loggedInUser = null;
        /// <summary>
        /// Kept so that Cancel can re-run Refresh and OnSelected can rebuild the URL from the last
        /// parameter.
        /// </summary>
        Common.Module.ViewModel.CompanyMaintainerParameterWrapper _currentParameter = null;
        CreditControlDetailsViewModel _creditControlDetails;
        CreditControlDetailsViewModel _creditControlRequestDetails;
        List<EvraTo.Contracts.Custom.Purchasing.PurchasingAttributeLookupCodeDetail> _companyHoldReasons;
        string _groupCurrency = null;

        #endregion


        #region Public Properity
        /// <summary>
        /// The company's current record. Each finished GetCreditDetails assigns it, using an empty
        /// view model when the load returns nothing.
        /// </summary>
        public CreditControlDetailsViewModel CreditControlDetails
        {
            get => _creditControlDetails;
            set => Set(() => CreditControlDetails, ref _creditControlDetails, value);
        }
        /// <summary>
        /// The pending request that Approve, Reject and Save act on. It stays null when no request
        /// is returned, and then both actions do nothing.
        /// </summary>
        public CreditControlDetailsViewModel CreditControlRequestDetails
        {
            get => _creditControlRequestDetails;
            set => Set(() => CreditControlRequestDetails, ref _creditControlRequestDetails, value);
        }
        public List<EvraTo.Contracts.Custom.Purchasing.PurchasingAttributeLookupCodeDetail> CompanyHoldReasons
        {
            get => _companyHoldReasons;
            set => Set(() => CompanyHoldReasons, ref _companyHoldReasons, value);
        }
        public string GroupCurrency
        {
            get => _groupCurrency;
            set => Set(() => GroupCurrency, ref _groupCurrency, value);
        }

        #endregion

        #region Command

        /// <summary>
        /// Each command is created on first get and reset to null in Cleanup, so the next access
        /// builds a new instance.
        /// </summary>
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Approve));
            }
        }

        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel));
            }
        }

        private RelayCommand _rejectCommand;
        public RelayCommand RejectCommand
        {
            get
            {
                return _rejectCommand ?? (_rejectCommand = new RelayCommand(Reject));
            }
        }

        #endregion
        public CreditControlApprovalViewModel(INavigationContext navigationContext) : base(navigationContext, "CREDIT CONTROL")
        {
            // Falls back to USD when the global settings are missing or their group currency is
            // blank.
            GroupCurrency = VMService.ModuleService.GlobalSettings != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.GlobalSettings.GroupCurrency) ? VMService.ModuleService.GlobalSettings.GroupCurrency : "USD";
        }

        #region Base Class Implementation
        /// <summary>
        /// When the parameter or its entity is null, only the base refresh runs. Otherwise the
        /// three loads start together and base.Refresh runs without waiting for them, so the bound
        /// properties fill in as each call returns.
        /// </summary>
        public override void Refresh(Common.Module.ViewModel.CompanyMaintainerParameterWrapper parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                _currentParameter = parameter;

                CallSetURL(parameter);
                _companyId = parameter.Entity.CmpId;
                _ccsId = parameter.Entity.VettingRequestId;
                Task.WhenAll(GetCreditDetails(), GetRequestDetails(), GetCompanyHoldReasons());

                if (parameter._loggedInUser != null)
                {
                    _loggedInUser = parameter._loggedInUser;
                }
            }

            base.Refresh(parameter);
        }
        /// <summary>
        /// Republishes the URL when the tab is selected again, so it points at this tab. Skipped
        /// until a Refresh has stored a parameter with an entity.
        /// </summary>
        protected override void OnSelected()
        {
            if (_currentParameter != null && _currentParameter.Entity != null)
            {
                CallSetURL(_currentParameter);
            }
            base.OnSelected();
        }
        #endregion

        /// <summary>
        /// Counts as busy only during the service call. A null result or an exception leaves
        /// creditControl null, so an empty view model is bound. Either way, any property change on
        /// the bound model re-evaluates the command states.
        /// </summary>
        public async Task GetCreditDetails()
        {
            AddIsBusy();
            Common.Model.ShipsureMaintainer.CompanyMaintainer.CreditControlDetails creditControl = null;
            try
            {
                creditControl = await VMService.DataService.ShipsureMaintainerService.GetCreditControlDetailsByCompanyId(new Common.Model.ShipsureMaintainer.CompanyMaintainer.Request.BankAccountRequest { CompanyId = _companyId });
            }
            catch (Exception ex)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            if (creditControl != null)
            {
                CreditControlDetails = new Framework.Common.Module.ViewModelBase.ShipsureMaintainer.CreditControlDetailsViewModel(creditControl, NavigationContext);
            }
            else
            {
                CreditControlDetails = new Framework.Common.Module.ViewModelBase.ShipsureMaintainer.CreditControlDetailsViewModel();
            }
            CreditControlDetails.PropertyChanged += CreditControlDetails_PropertyChanged;
        }

        public async Task GetRequestDetails()
        {
            AddIsBusy();
            List<Common.Model.ShipsureMaintainer.CompanyMaintainer.CreditControlDetails> requestDetails = null;
            try
            {
                requestDetails = await VMService.DataService.ShipsureMaintainerService.GetCreditControlRequestDetailsByCompanyId(new Common.Model.ShipsureMaintainer.CompanyMaintainer.Request.CreditControlRequestDetails { CompanyId = _companyId, CcsId= _ccsId  });
            }
            catch (Exception ex)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            // Only the first returned request is shown. An empty or null list leaves
            // CreditControlRequestDetails as it was.
            if (requestDetails != null && requestDetails.FirstOrDefault() != null)
            {
                CreditControlRequestDetails = new Framework.Common.Module.ViewModelBase.ShipsureMaintainer.CreditControlDetailsViewModel(requestDetails.FirstOrDefault(), NavigationContext);
            }
        }

        /// <summary>
        /// Reading SaveCommand creates it if needed, while the Cancel command is notified only when
        /// it already exists.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            if (_cancelCommand != null)
            {
                _cancelCommand.RaiseCanExecuteChanged();
            }
        }

        private void CreditControlDetails_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Releases the previous call's cancellation token before creating one for this call. Hold
        /// reasons are fetched only while the list is null, so later refreshes reuse it until
        /// Cleanup clears it. A cancelled request leaves the list null.
        /// </summary>
        private async Task GetCompanyHoldReasons()
        {

            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            if (_companyHoldReasons == null)
            {
                AddIsBusy();
                try
                {
                   
                        IPurchasingServiceCoreAPI Client = VMService.DataService.PurchasingDataserviceAPI;
                    CompanyHoldReasons = await Client.GetPurchAttributeByLookupCode(new GetPurchAttributeByLookupCodeRequest() { LookupCodeList = new List<EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchAttributeLookupCode>() { PurchAttributeLookupCode.COMPANY_HOLD_REASON } }, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Marks the request as no longer a credit control entry and sends it; the caller has
        /// already set IsSentForApproval or IsSentForRejection. On success it shows the caller's
        /// message, clears dirty state on the request and on the navigation context, and asks the
        /// side list to reload. A null response, a false OperationSuccess or a cancellation all
        /// show the "save failed" error.
        /// </summary>
        private async void Save(string successMessage)
        {
            CreditControlRequestDetails.CompanyId = _companyId;
            CreditControlRequestDetails.Entity.IsCreditControl = false;
            AddIsBusy();
            DataServices.Shared.Contracts.UpdateResponse<bool> response = null;
            try
            {
                response = await VMService.DataService.ShipsureMaintainerService.SaveCreditControlDetails(CreditControlRequestDetails.Entity);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null && response.OperationSuccess)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, successMessage);
                if (CreditControlRequestDetails != null)
                {
                    CreditControlRequestDetails.ClearIsDirty();
                }
                if (NavigationContext != null)
                {
                    NavigationContext.ClearIsDirty();
                }
                RefreshSideList(true);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("{0} save failed", "Credit Control Details"));
            }
        }
        /// <summary>
        /// Passing true sets RefreshItem to false, which is what Save does. The message is an Add
        /// change for this company and request, tagged with the navigation context ID, or with an
        /// empty string when there is no context.
        /// </summary>
        private void RefreshSideList(bool isRequiredPageLoad)
        {
            Data.VettingApproverCreditControlParameter vettingApproverCreditControlParameter = new Data.VettingApproverCreditControlParameter
            {
                CompanyId = _companyId,
                CcsID = _ccsId,
                RefreshItem = !isRequiredPageLoad
            };
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new Common.Messaging.EntityChangedMessage<Data.VettingApproverCreditControlParameter>(vettingApproverCreditControlParameter, Common.Messaging.ChangeTypes.Add, NavigationContext != null ? NavigationContext.ID : string.Empty));
        }

        /// <summary>
        /// Unsaved edits on CreditControlDetails bring up a Yes/No confirmation. Its callback
        /// treats any result except false, including null, as Yes: it clears dirty state and
        /// reloads from the stored parameter. Without edits it reloads straight away.
        /// </summary>
        private void Cancel()
        {
            if (CreditControlDetails.IsDirty)
            {
                DialogParameters parameters = new DialogParameters();
                parameters.Content = "Do you want to abandon your unsaved changes?";
                parameters.CancelButtonContent = "No";
                parameters.OkButtonContent = "Yes";
                parameters.Closed = (value) =>
                {
                    if (!object.Equals(value, false))
                    {
                        NavigationContext.ClearIsDirty();
                        Refresh(_currentParameter);
                    }
                };
                VMService.DialogService.Confirm(parameters);
            }
            else
            {
                NavigationContext.ClearIsDirty();
                Refresh(_currentParameter);
            }
        }

        /// <summary>
        /// The request's own validation and the tab's Validate must both pass. The reject dialog
        /// then opens with RejectApproved as its callback, unless the request was created by the
        /// current user.
        /// </summary>
        private void Reject()
        {
            if (CreditControlRequestDetails != null && CreditControlRequestDetails.Validate() && Validate())
            {
                if (!CheckValidatedBySameUser())
                {
                    VMService.ModuleNavigationService.CompanyMaintainerNavigation.CreditControlRejectDialogView(NavigationContext, RejectApproved);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "This action is restricted. You cannot Reject the request created by yourself");
                }
            }
        }

        /// <summary>
        /// A blank or whitespace reason leaves the request untouched and saves nothing.
        /// </summary>
        private void RejectApproved(string reason)
        {
            if (!string.IsNullOrWhiteSpace(reason))
            {
                CreditControlRequestDetails.Entity.IsSentForRejection = true;
                CreditControlRequestDetails.Entity.RejectReason = reason;
                Save(string.Format("{0} rejected successfully", "Credit Control Details"));
            }
        }

        /// <summary>
        /// Uses the same checks as Reject, but approval sets IsSentForApproval directly and saves
        /// without a dialog.
        /// </summary>
        private void Approve()
        {
            if (CreditControlRequestDetails != null && CreditControlRequestDetails.Validate() && Validate())
            {
                if (!CheckValidatedBySameUser())
                {
                    CreditControlRequestDetails.Entity.IsSentForApproval = true;
                    Save(string.Format("{0} saved successfully", "Credit Control Details"));
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "This action is restricted. You cannot Approve the request created by yourself");
                }
            }
        }

        /// <summary>
        /// Returns true only when the logged-in user is known and matches the request entity's
        /// CreatedBy. With no known user the check returns false and the action goes ahead.
        /// </summary>
        private bool CheckValidatedBySameUser()
        {
            if (CreditControlRequestDetails != null)
            {
                if (_loggedInUser != null && CreditControlRequestDetails.Entity != null && CreditControlRequestDetails.Entity.CreatedBy == _loggedInUser.UserId)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Builds a link back to CompanyMaintainerStartView with this tab selected.
        /// IsCalledFromSignOffPage is the key CompanyMaintainerStartViewModel.Refresh reads to
        /// choose its title. Callers must make sure item.Entity is not null.
        /// </summary>
        private void CallSetURL(Common.Module.ViewModel.CompanyMaintainerParameterWrapper item)
        {
            Dictionary<string, dynamic> param = new Dictionary<string, dynamic>
                    {
                    { "IsCalledFromSignOffPage",item.IsCalledFromSignOffPage },
                    { "CompanyId",item.Entity.CmpId },
                    { "TabSelected", "CreditControlApprovalViewModel" },
                    { "IsCreditControl",true}
                };
            SetURL(new PageSourceParameters
            {
                NavigationDetails = new PageSourceNavigationDetails
                {
                    ModuleName = "CompanyMaintainer",
                    ViewName = "CompanyMaintainerStartView",
                    Param = param
                }
            });
        }

        /// <summary>
        /// Cleans up both detail view models and clears the hold reasons, so the next
        /// GetCompanyHoldReasons fetches them again. The commands are nulled so they are rebuilt on
        /// next access.
        /// </summary>
        public override void Cleanup()
        {
            if (CreditControlDetails != null)
            {
                CreditControlDetails.Cleanup();
                CreditControlDetails = null;
            }
            if (CreditControlRequestDetails != null)
            {
                CreditControlRequestDetails.Cleanup();
                CreditControlRequestDetails = null;
            }
            if (CompanyHoldReasons != null)
            {
                CompanyHoldReasons.Clear();
                CompanyHoldReasons = null;
            }
            _currentParameter = null;
            _saveCommand = null;
            _rejectCommand = null;
            _cancelCommand = null;
            base.Cleanup();
        }
    }
}
