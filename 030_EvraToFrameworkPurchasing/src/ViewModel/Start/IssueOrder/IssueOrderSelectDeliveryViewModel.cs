/*
 * Lets a wizard step choose the company an issued order is delivered to, and one of that company's
 * delivery addresses. The constructor restores the company, port and address from the saved order
 * detail. Picking a company in the lookup calls CompanyLookup_SelectedItemChanged, which loads
 * that company's addresses through GetDeliveryAddressesByCompany and copies the company id into
 * SharedData. For ship-management orders it also calls GetCompanyTypeAsync, which edits the
 * company-type list that later selections read. GoNext writes the chosen address back into
 * SharedData. Cleanup tears down the lookups and the address list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;

using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;

using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.Generated;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Framework.Common.Services.Default;
using DesignNavigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext;
using CompanyEntityDetails = EvraTo.Framework.Common.Model.VesselDetails.CompanyEntityDetails;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.IssueOrder {
    /// <summary>
    /// Wizard step bound to IssueOrderRequestViewModel, whose SharedData carries the selected
    /// company, port and delivery address between steps.
    /// </summary>
    public class IssueOrderSelectDeliveryViewModel : WizardStepViewModel<IssueOrderRequestViewModel> {
        #region Private Fields

        /// <summary>
        /// Order detail that this step was built from; its CompanyType list is read again on every
        /// company selection and can be rewritten by GetCompanyTypeAsync.
        /// </summary>
        private IssueOrderDetails? _selectedOrderDetails;
        /// <summary>
        /// Delivery address id saved on the order, used to reselect that address once the company's
        /// addresses have loaded.
        /// </summary>
        private string? _selectedAddressId;

        #endregion

        #region Public Properties

        private CompanyLookupControlViewModel? _companyLookup;
        public CompanyLookupControlViewModel? CompanyLookup {
            get { return _companyLookup; }
            set { Set(() => CompanyLookup, ref _companyLookup, value); }
        }

        private SpecialisedObservableCollection<DeliveryAddressDetailsViewModel>? _deliveryAddressList;
        public SpecialisedObservableCollection<DeliveryAddressDetailsViewModel>? DeliveryAddressList {
            get { return _deliveryAddressList; }
            set { Set(() => DeliveryAddressList, ref _deliveryAddressList, value); }
        }

        /// <summary>
        /// Raises command changes only when the value really changes, so the wizard's buttons
        /// re-evaluate after a new address is picked or cleared.
        /// </summary>
        private DeliveryAddressDetailsViewModel? _selectedAddress;
        public DeliveryAddressDetailsViewModel? SelectedAddress {
            get { return _selectedAddress; }
            set {
                if (Set(() => SelectedAddress, ref _selectedAddress, value)) {
                    RaiseCommandChanges();
                }
            }
        }
        private bool _isAgent;
        public bool IsAgent {
            get { return _isAgent; }
            set { Set(() => IsAgent, ref _isAgent, value); }
        }
        /// <summary>
        /// Created only for agent orders; it stays null otherwise, and every use checks for that.
        /// </summary>
        private PortLookupControlViewModel? _portLookupControl;
        public PortLookupControlViewModel? PortLookupControl {
            get { return _portLookupControl; }
            set { Set(() => PortLookupControl, ref _portLookupControl, value); }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// All restoring below is skipped when selectedOrderDetail is null, which leaves
        /// CompanyLookup null as well.
        /// </summary>
        public IssueOrderSelectDeliveryViewModel(INavigationContext navigationContext, IssueOrderRequestViewModel issueOrderRequest,
            IssueOrderDetails selectedOrderDetail, Action? raiseCommandChangesAction, int index) : base(navigationContext, "Select Delivery Address", raiseCommandChangesAction, issueOrderRequest, index) {
            _selectedOrderDetails = selectedOrderDetail;

            if (selectedOrderDetail != null) {
                IsAgent = selectedOrderDetail.CompanyType.Any(x => x == CompanyTypeEnum.Agents);

                // Kept until addresses arrive; a saved id that matches no loaded address falls
                // back to the first address.
                _selectedAddressId = selectedOrderDetail.IssueOrderDetail?.DeliveryAddressId;

                // The allowed types are copied into a new list for the lookup parameters, so later
                // changes to the order's own CompanyType list do not reach this list.
                List<CompanyTypeEnum> companyTypes = new List<CompanyTypeEnum>();
                if (selectedOrderDetail != null && selectedOrderDetail.CompanyType != null && selectedOrderDetail.CompanyType.Any()) {
                    foreach (var companyType in selectedOrderDetail.CompanyType) {
                        companyTypes.Add(companyType);
                    }
                }

                CompanyLookupParameters lookupParameters = new CompanyLookupParameters {
                    CompanyTypes = companyTypes,
                    ShowCurrency = true,
                    ShowCredit = false
                };

                CompanyLookup = new CompanyLookupControlViewModel(NavigationContext, lookupParameters, CompanyLookup_SelectedItemChanged, false);
                // Only the port name is restored into SharedData here; the identifier is set only
                // when a port is picked through PortLookupControl.
                if (selectedOrderDetail.IssueOrderDetail?.PortDetails != null && !string.IsNullOrWhiteSpace(selectedOrderDetail.IssueOrderDetail.PortDetails.PortIdentifier)) {
                    SharedData.PortName = selectedOrderDetail.IssueOrderDetail.PortDetails.PortName;
                }
                if (IsAgent) {
                    // OnSelectedPortChanged keeps SharedData's port in step with this control.
                    PortLookupControl = new PortLookupControlViewModel(NavigationContext, null, (string?)null, OnSelectedPortChanged);
                    if (selectedOrderDetail.IssueOrderDetail?.PortDetails != null && !string.IsNullOrWhiteSpace(selectedOrderDetail.IssueOrderDetail.PortDetails.PortIdentifier)) {
                        PortLookupControl.SelectedItem = new PortLookupWrapper {
                            Entity = new PortDetail {
                                PortIdentifier = selectedOrderDetail.IssueOrderDetail.PortDetails.PortIdentifier,
                                PortName = selectedOrderDetail.IssueOrderDetail.PortDetails.PortName,
                                CountryCode = selectedOrderDetail.IssueOrderDetail.PortDetails.CountryCode
                            },
                        };
                    }
                }

                // The saved delivery company is restored only when its type is still one of the
                // order's allowed company types.
                if (selectedOrderDetail?.IssueOrderDetail?.DeliveryToCompany != null && selectedOrderDetail.CompanyType.Any(x => x == selectedOrderDetail.IssueOrderDetail.DeliveryToCompany.CompanyType)) {
                    if (!string.IsNullOrWhiteSpace(selectedOrderDetail.IssueOrderDetail.DeliveryToCompany.CompanyId)) {
                        CompanyLookup.SelectedItem = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse {
                            CompanyId = selectedOrderDetail.IssueOrderDetail.DeliveryToCompany.CompanyId,
                            CompanyName = selectedOrderDetail.IssueOrderDetail.DeliveryToCompany.CompanyName
                        });
                    }
                }

                // Warehouse-automation company is a fallback, used only when the step above left
                // the lookup empty.
                if (selectedOrderDetail?.WarehouseAutomationDetails?.IsWarehouseAutomation != null
                    && selectedOrderDetail.WarehouseAutomationDetails.IsWarehouseAutomation.Value && !string.IsNullOrWhiteSpace(selectedOrderDetail.WarehouseAutomationDetails.CmpId) && !string.IsNullOrWhiteSpace(selectedOrderDetail.WarehouseAutomationDetails.CmpName) && CompanyLookup != null && CompanyLookup.SelectedItem == null
                    ) {
                    CompanyLookup.SelectedItem = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse {
                        CompanyId = selectedOrderDetail.WarehouseAutomationDetails.CmpId,
                        CompanyName = selectedOrderDetail.WarehouseAutomationDetails.CmpName
                    });
                }

                // For ship-management orders the vessel's own company replaces whatever the
                // earlier steps selected.
                if (selectedOrderDetail.CompanyType.Any(x => x == CompanyTypeEnum.ShipManagement)) {
                    CompanyLookup.SelectedItem = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse {
                        CompanyId = selectedOrderDetail.VesselCmpId,
                        CompanyName = selectedOrderDetail.PurchaseOrderDetails.VesselName
                    });
                }
            }
        }

        /// <summary>
        /// Parameterless constructor for the designer; it builds a design navigation context and a
        /// blank request.
        /// </summary>
        public IssueOrderSelectDeliveryViewModel() : base(DesignNavigationContext.DesignContext(), "Select Delivery Address", null, new IssueOrderRequestViewModel(new IssueOrderRequest(), DesignNavigationContext.DesignContext()), 1) {
            // Fills the lookup with sample data and starts an address load that is not awaited, so
            // the design surface shows a populated list.
            if (base.IsInDesignMode) {
                CompanyLookupParameters companyLookupParameters = new CompanyLookupParameters {
                    SelectedItem = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse { CompanyId = "GLAS00034329", CompanyName = "Sample Supplies Inc." }),
                    CompanyTypes = new List<CompanyTypeEnum> { CompanyTypeEnum.Manufacturers },
                    ShowCurrency = true,
                    ShowCredit = false
                };
                CompanyLookup = new CompanyLookupControlViewModel(DesignNavigationContext.DesignContext(), companyLookupParameters, null, false);
                ReleaseCurrentCancelationToken();
                CancellationToken cancellationToken = CreateCurrentCancelationToken();
                var if1 = GetDeliveryAddressesByCompany("GLAS00034329");

            }

        }

        /// <summary>
        /// Reads PortLookupControl.SelectedItem rather than the argument, so identifier and name
        /// always come from the same selected port.
        /// </summary>
        private void OnSelectedPortChanged(PortLookupWrapper selectedPort) {
            if (SharedData != null) {
                if (PortLookupControl?.SelectedItem != null && PortLookupControl.SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(PortLookupControl.SelectedItem.Entity.PortIdentifier)) {
                    SharedData.PortIdentifier = PortLookupControl.SelectedItem.Entity.PortIdentifier;
                    SharedData.PortName = PortLookupControl.SelectedItem.Entity.PortName;
                } else {
                    // A cleared or identifier-less port also clears the name that the constructor
                    // may have restored.
                    SharedData.PortIdentifier = null;
                    SharedData.PortName = null;
                }
            }
        }

        #endregion

        #region Event Handlers
        /// <summary>
        /// Handles the lookup's selection callback; a null item, a missing entity or an empty id
        /// counts as clearing the company.
        /// </summary>
        private void CompanyLookup_SelectedItemChanged(BaseScrollItem<CompanySearchResponse> selectedItem) {
            if (selectedItem != null && selectedItem.Entity != null && !string.IsNullOrEmpty(selectedItem.Entity.CompanyId)) {
                if (!string.IsNullOrEmpty(selectedItem.Entity.CompanyId)) {
                    // The address load runs synchronously up to its first await, releasing the old
                    // token and creating a new one before the next statement runs.
                    var t1 = GetDeliveryAddressesByCompany(selectedItem.Entity.CompanyId);
                }

                // The ship-management check reads the live list that GetCompanyTypeAsync may
                // already have cleared on an earlier selection.
                if (_selectedOrderDetails.CompanyType.Any(x => x == CompanyTypeEnum.ShipManagement)) {
                    var t2 = GetCompanyTypeAsync(selectedItem.Entity.CompanyId, GetCurrentCancellationToken());
                }
                if (SharedData != null) {
                    SharedData.SelectedCompanyId = selectedItem.Entity.CompanyId;
                    if (SharedData.Entity != null) {
                        SharedData.Entity!.CompanyId = selectedItem.Entity.CompanyId;
                    }
                }
            } else {
                // Clearing the company also drops the loaded addresses and the selected address.
                if (SharedData != null) {
                    SharedData.SelectedCompanyId = null;
                }
                CleanupDeliveryAddressList();
            }
        }
        #endregion

        #region Helper Methods

        /// <summary>
        /// Asks the maintainer service for the company's service paths and rewrites the order's
        /// allowed company types from them.
        /// </summary>
        private async Task GetCompanyTypeAsync(string companyId, CancellationToken token) {
            CompanyEntityDetails? company = null;
            AddIsBusy();
            // A cancelled request is swallowed and leaves company null, so nothing below changes.
            try {
                company = await VMService.DataService.ShipsureMaintainerService.GetCompanyWithPaths(companyId, token);
            } catch (OperationCanceledException) {

            } finally {
                RemoveIsBusy();
            }

            if (company != null) {
                // The list is cleared before checking. Example: types [ShipManagement] and a
                // company with no ship-management service leave the list empty, so later
                // selections skip this call.
                _selectedOrderDetails!.CompanyType.Clear();
                // Matches service rows by the enum's key value, not by the enum itself.
                var compServ = company.Compservs.FirstOrDefault(x => x.CmtId == CompanyTypeEnum.ShipManagement.GetKeyValue());
                if (compServ != null && !string.IsNullOrWhiteSpace(compServ.CmtId)) {
                    _selectedOrderDetails.CompanyType.Add(CompanyTypeEnum.ShipManagement);
                    SharedData!.DeliverToCompanyType = CompanyTypeEnum.ShipManagement;
                }
            }
        }
        /// <summary>
        /// Replaces the address list for companyId. After the load it restores the saved address,
        /// or builds one from the lookup's company when the service returns none, and otherwise
        /// selects the first entry.
        /// </summary>
        private async Task GetDeliveryAddressesByCompany(string companyId) {
            // Clears the old list and selection before loading, so stale addresses never show
            // while the request is pending.
            if (DeliveryAddressList != null) {
                CleanupDeliveryAddressList();
            }
            AddIsBusy();

            // Cancels any earlier load still running; its await then throws
            // OperationCanceledException and returns early.
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            try {
                var deliveryAddressList = await VMService!.DataService.PurchasingDataserviceAPI.GetDeliveryAddressDetailsByCompany(companyId, cancelToken);
                // An empty or null result leaves DeliveryAddressList null and is handled by the
                // fallback below.
                if (deliveryAddressList != null && deliveryAddressList.Any()) {
                    DeliveryAddressList = new SpecialisedObservableCollection<DeliveryAddressDetailsViewModel>(
                        deliveryAddressList.Select(address => new DeliveryAddressDetailsViewModel(address, NavigationContext)));
                }
            } catch (OperationCanceledException) {
                // A cancelled load leaves the list and selection to the load that replaced it.
                return;
            } finally {
                RemoveIsBusy();
            }
            if (DeliveryAddressList != null && DeliveryAddressList.Any()) {
                if (!string.IsNullOrWhiteSpace(_selectedAddressId)) {
                    SelectedAddress = DeliveryAddressList.Where(x => x.Entity.DeaId == _selectedAddressId).FirstOrDefault();
                }
            } else {
                // With no stored addresses, the company's own contact details from the lookup
                // result become its only address.
                if (CompanyLookup != null && CompanyLookup.SelectedItem != null && CompanyLookup.SelectedItem.Entity != null) {
                    var selfDeliveryAddress = new DeliveryAddressDetails {
                        Company = new CompanyEntityDetails {
                            CmpId = CompanyLookup.SelectedItem!.Entity!.CompanyId,
                            CmpName = CompanyLookup.SelectedItem == null || CompanyLookup.SelectedItem.Entity == null ? "" : CompanyLookup.SelectedItem.Entity.CompanyName
                        },
                        DeaAddr = CompanyLookup.SelectedItem.Entity.Address,
                        DeaPostCode = CompanyLookup.SelectedItem.Entity.PostCode,
                        CmpId = CompanyLookup.SelectedItem.Entity.CompanyId,
                        DeaEmail = CompanyLookup.SelectedItem.Entity.Email,
                        Country = new CountryEntityDetails {
                            CntDesc = CompanyLookup.SelectedItem.Entity.Country
                        },
                        DeaFax = CompanyLookup.SelectedItem.Entity.Fax,
                        DeaTelephone = CompanyLookup.SelectedItem.Entity.Telephone,
                    };
                    // The list is null here because it was cleared before the load and was not
                    // rebuilt from an empty result.
                    if (DeliveryAddressList == null) {
                        DeliveryAddressList = new SpecialisedObservableCollection<DeliveryAddressDetailsViewModel>(NavigationContext);
                    }
                    DeliveryAddressList.Add(new DeliveryAddressDetailsViewModel(selfDeliveryAddress, NavigationContext));
                }
            }
            // Runs after both branches, so an unmatched saved id or a synthesized address still
            // ends with one address selected.
            if (DeliveryAddressList != null && DeliveryAddressList.Any() && SelectedAddress == null) {
                SelectedAddress = DeliveryAddressList.FirstOrDefault();
            }
        }
        #endregion

        #region Overriden Methods

        /// <summary>
        /// Always true; the missing-address check lives in Validate instead.
        /// </summary>
        public override bool CanGoNext() {
            return true;
        }

        /// <summary>
        /// Copies the chosen address into SharedData, or clears it there when nothing is selected,
        /// so a later step never sees an older choice.
        /// </summary>
        public override void GoNext() {
            if (SharedData != null && SharedData.Entity != null) {
                if (SelectedAddress != null && SelectedAddress.Entity != null) {
                    SharedData.Entity.DeliveryAddressId = SelectedAddress.Entity.DeaId;
                    // A new wrapper is built so the instance handed on is not the one this step's
                    // cleanup calls Cleanup on.
                    SharedData.SelectedDeliveryAddress = new DeliveryAddressDetailsViewModel(SelectedAddress.Entity, NavigationContext);
                }else {
                    SharedData.Entity.DeliveryAddressId = null;
                    SharedData.SelectedDeliveryAddress = null;
                }
            }
        }

        public override bool CanGoBack() {
            return true;
        }

        /// <summary>
        /// Going back leaves SharedData unchanged; GoNext rewrites it the next time this step is
        /// left.
        /// </summary>
        public override void GoBack() {

        }

        /// <summary>
        /// Returns false without SharedData. Otherwise the shared request is checked first, and a
        /// missing address still raises its own warning even if that check failed.
        /// </summary>
        public override bool Validate() {
            bool isValid = true;

            if (SharedData == null)
                return false;
            isValid = SharedData.Validate();
            if (this.SelectedAddress == null) {
                VMService!.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Warning, "Please select delivery address.");
                isValid = false;
            }
            return isValid;
        }




        #endregion

        #region Dispose / Cleanup

        /// <summary>
        /// Children are cleaned before base.Cleanup, and each reference is nulled so a second call
        /// does nothing.
        /// </summary>
        public override void Cleanup() {

            if (PortLookupControl != null) {
                PortLookupControl.Cleanup();
                PortLookupControl = null;
            }

            if (CompanyLookup != null) {
                CompanyLookup.Cleanup();
                CompanyLookup = null;
            }

            // Cleaning the order detail here also ends this step's use of its CompanyType list.
            if (_selectedOrderDetails != null) {
                _selectedOrderDetails.Cleanup();
                _selectedOrderDetails = null;
            }

            CleanupDeliveryAddressList();

            base.Cleanup();
        }

        /// <summary>
        /// Used both when the company changes and on teardown; it releases the list and then its
        /// items, then the selected address, and nulls both references.
        /// </summary>
        private void CleanupDeliveryAddressList() {
            if (DeliveryAddressList != null) {
                DeliveryAddressList.Cleanup();
                DeliveryAddressList.CleanupItems();
                DeliveryAddressList = null;
            }

            // Setting null through the property raises command changes, so the wizard sees the
            // selection cleared.
            if (SelectedAddress != null) {
                SelectedAddress.Cleanup();
                SelectedAddress = null;
            }
        }

        #endregion
    }
}
