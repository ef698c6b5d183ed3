/*
 * Detail view for a vessel's management-transfer orders. Refresh starts RefreshDetails, which
 * loads module access once per instance and clears the vessel and company ids. When the parameter
 * is a scroll item with an entity, it loads the vessel header and the active management company
 * ids at the same time under one token. It then passes all of them to the tabs through
 * base.Refresh as a ManagementTransferParameterViewModel. InitialiseItems builds the tabs, adding
 * each one only when its security key grants permission. Cleanup releases the company list and the
 * header view model.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model.SharedAPI;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.TransferManagementOrders
{
    /// <summary>
    /// Represents a ViewModel for <see cref="TransferManagementStartItem"/> detail .
    /// </summary>
    public class TransferManagementStartItemViewModel : DetailViewModel
    {
        private string _vesselId;
        private string _accountingCompanyId;

        /// <summary>
        /// Company ids returned for the vessel and passed to the tabs as ActiveCoyIds; it stays
        /// null when either id is blank or the call is cancelled.
        /// </summary>
        private List<string> _activeManagementCoys;

        public string AccountingCompanyId
        {
            get 
            { 
                return _accountingCompanyId; 
            }
            set 
            {
                Set(() => AccountingCompanyId, ref _accountingCompanyId, value);
            }
        }

        private bool _hasVesselDetailAccess;
        public bool HasVesselDetailAccess
        {
            get
            {
                return _hasVesselDetailAccess;
            }
            set
            {
                Set(() => HasVesselDetailAccess, ref _hasVesselDetailAccess, value);
            }
        }

        private VesselPreviewViewModel _vesselHeaderDetail;

        /// <summary>
        /// Gets or sets Vessel Header Detail.
        /// </summary>
        public VesselPreviewViewModel VesselHeaderDetail
        {
            get
            {
                return _vesselHeaderDetail;
            }
            set
            {
                Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
            }
        }

        #region Security Options

        /// <summary>
        /// Set once FetchModuleAccess completes, so the module list is requested at most once per
        /// instance.
        /// </summary>
        private bool _isSecurityFetched = false;

        #endregion

        public TransferManagementStartItemViewModel(INavigationContext navigationContext) : base(navigationContext)
        {
        }

        /// <summary>
        /// Design-time constructor. It uses a design navigation context and calls Initialise
        /// itself; the other constructor does not.
        /// </summary>
        public TransferManagementStartItemViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            Initialise();
        }

        protected override INavigationChildCollection InitialiseItems()
        {
            TabCollectionViewModel tabs = new TabCollectionViewModel(NavigationContext);

            // Enquiries come first, then purchase orders. If neither key grants permission, an
            // empty collection is returned.
            if (VMService.ModuleService.GetSecurityKey("Purchasing", "EAB572C9-B775-4FA2-8F88-08F73549C5EB").Permission)
            {
                tabs.Add(new ReqEnquiriesTabViewModel(NavigationContext));
            }
            if (VMService.ModuleService.GetSecurityKey("Purchasing", "77798590-0742-4D78-BB70-62377E62C8AB").Permission)
            {
                tabs.Add(new ManagementPurchaseOrdersTabViewModel(NavigationContext));
            }

            return tabs;
        }

        public override void Refresh(object parameter)
        {
            // Not awaited; Refresh returns before the details and tabs are loaded.
            var t = RefreshDetails(parameter);
        }

        private bool CanNavigateVessel()
        {
            return !string.IsNullOrWhiteSpace(_vesselId);
        }

        private void NavigateVessel()
        {
            // Does nothing when no vessel id is set, since the vessel module needs an id to open.
            if (CanNavigateVessel())
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(_vesselId);
            }
        }

        private async Task RefreshDetails(object parameter)
        {
            // Awaited first so that HasVesselDetailAccess is known before the details load. It
            // releases and creates its own token, which is replaced again below.
            await FetchModuleAccess();
            _activeManagementCoys = null;
            // Cleared before the parameter is read, so an unrecognised parameter leaves no ids
            // from the previous item.
            _vesselId = AccountingCompanyId = null;
            if (parameter is BaseScrollItem<ManagementTransferParameterViewModel> param && param.Entity != null)
            {
                _vesselId = param.Entity.VesselId;
                AccountingCompanyId = param.Entity.AccountingCompanyId;
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // Both loads run concurrently with the same token and read the ids set just above.
                // Each load adds and removes its own busy marker.
                await Task.WhenAll(GetVesselHeaderDetails(token), GetActiveManagementCoys(token));
                var tabParameter = new ManagementTransferParameterViewModel()
                {
                    VesselId = _vesselId,
                    AccountingCompanyId = _accountingCompanyId,
                    ActiveCoyIds = _activeManagementCoys,
                };
                base.Refresh(tabParameter);
            }
            else
            {
                // Tabs are refreshed with an empty parameter. VesselHeaderDetail is not reloaded
                // on this path and keeps its earlier value.
                base.Refresh(new ManagementTransferParameterViewModel());
            }
        }

        private async Task GetVesselHeaderDetails(CancellationToken token)
        {
            VesselPreview vesselDetail = null;

            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                AddIsBusy();

                try
                {
                    // With a company id, the header comes from the purchasing service keyed by
                    // vessel and company. Without one, it comes from the vessel core service keyed
                    // by vessel alone.
                    if (!string.IsNullOrWhiteSpace(AccountingCompanyId))
                    {
                        vesselDetail = await VMService.DataService.PurchasingDataserviceAPI.GetVesselHeaderDetailByVesAndCoyId(new GetVesselHeaderDetailByVesAndCoyIdRequest()
                        {
                            VesselId = _vesselId,
                            AccountingCompanyId = AccountingCompanyId
                        }, token);
                    }
                    else
                    {
                        vesselDetail = await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(_vesselId, token);
                    }
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }


            // A blank vessel id, a cancelled call or a null result all give an empty preview, so
            // VesselHeaderDetail is never null after this method runs.
            if (vesselDetail != null)
            {
                VesselHeaderDetail = new VesselPreviewViewModel(vesselDetail, NavigationContext);
            }
            else
            {
                VesselHeaderDetail = new VesselPreviewViewModel(NavigationContext);
            }

        }

        private async Task GetActiveManagementCoys(CancellationToken token)
        {
            // Both ids are needed; otherwise _activeManagementCoys stays null as reset in
            // RefreshDetails.
            if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_accountingCompanyId))
            {
                AddIsBusy();

                try
                {
                    _activeManagementCoys = await VMService.DataService.PurchasingDataserviceAPI.GetActiveCoyIdsByVessId(new GetActiveCoyIdsByVessIdRequest { VesselId = _vesselId, AccountingCompanyId = _accountingCompanyId }, token);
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

        private async Task FetchModuleAccess()
        {
            if (!_isSecurityFetched)
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                AddIsBusy();

                try
                {
                    List<Module> moduleList = await VMService.ModuleService.GetModules();
                    // True only when the returned list contains a module named exactly "Vessel"; a
                    // null list gives false.
                    HasVesselDetailAccess = moduleList != null && moduleList.Any(x => x.ModuleName == "Vessel");

                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
                // Reached after the finally block, so a cancelled fetch also counts as fetched.
                // Any other exception propagates before this line, and the next Refresh tries
                // again.
                _isSecurityFetched = true;
            }
        }

        public override void Cleanup()
        {
            // The same list instance was given to the tab parameter as ActiveCoyIds, so Clear
            // empties it through that reference too.
            if (_activeManagementCoys != null)
            {
                _activeManagementCoys.Clear();
                _activeManagementCoys = null;
            }

            if (_vesselHeaderDetail != null)
            {
                // The header view model is cleaned up and dropped before base cleanup runs.
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }
            base.Cleanup();
        }
    }
}
