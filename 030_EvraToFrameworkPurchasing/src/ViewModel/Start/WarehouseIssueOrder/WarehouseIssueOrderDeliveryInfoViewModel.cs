/*
 * Drives the delivery-info step of a warehouse issue order wizard, letting the user choose a
 * warehouse and a delivery address while reading and writing the request object shared across
 * wizard steps. The constructor starts loading transport modes, sets a suggested delivery date and
 * builds a warehouse-only company lookup. Each time the step is selected, it restores the lookup's
 * selection from the shared request and loads that company's delivery addresses. When no address
 * comes back, it builds one from the selected warehouse itself. The address load and the
 * transport-mode load share one current cancellation token, so starting one replaces the token the
 * other was using.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Microsoft.Practices.ServiceLocation;

// Mvvm Light
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;


using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.DataServices.Shared.Contracts.Common;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.Generated;
using CountryEntityDetails = EvraTo.Framework.Common.Model.Purchasing.CountryEntityDetails;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using GalaSoft.MvvmLight.CommandWpf;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.WarehouseIssueOrder
{
    /// <summary>
    /// Context View Model for the Delivery Info step <seealso cref="EvraTo.Framework.Common.Module.Patterns.Wizard.WizardStepViewModel{IssueOrderRequestViewModel}"/>
    /// </summary>
    public class WarehouseIssueOrderDeliveryInfoViewModel : WizardStepViewModel<IssueOrderRequestViewModel>
    {
        #region Fields
        /// <summary>
        /// Backing variable for <see cref="TransportModeList"/>.
        /// </summary>
        private List<Lookup> _transportModeList;

        /// <summary>
        /// Backing property of <see cref="WarehouseLookupControl"/>
        /// </summary>
        private CompanyLookupControlViewModel _warehouseLookupControl;


        /// <summary>
        /// Nullable, but the only value this class ever assigns is WarehouseTransfer, set in the
        /// constructor.
        /// </summary>
        private PurchaseOrderStatus? _selectedDeliveryType;


        /// <summary>
        /// Backing property of <see cref="DeliveryAddressList"/>
        /// </summary>
        private SpecialisedObservableCollection<DeliveryAddressDetailsViewModel> _deliveryAddressList;


        /// <summary>
        /// Backing variable for <see cref="DeliveryTypes"/>.
        /// </summary>
        private List<PurchaseOrderStatus> _deliveryTypes;

        /// <summary>
        /// Backing variable for <see cref="SelectedAddress"/>.
        /// </summary>
        private DeliveryAddressDetailsViewModel _selectedAddress;


        #endregion //Fields

        #region Properties

        /// <summary>
        /// The list of Transport mode items available in the UI
        /// </summary>
        public List<Lookup> TransportModeList
        {
            get
            {
                return _transportModeList;
            }
        }

        /// <summary>
        /// Control for use selecting the warehouse details
        /// </summary>
        public CompanyLookupControlViewModel WarehouseLookupControl
        {
            get
            {
                return _warehouseLookupControl;
            }
            set
            {
                Set(() => WarehouseLookupControl, ref _warehouseLookupControl, value);
            }
        }


        /// <summary>
        /// Raises property-changed through Set, so a bound delivery-type selector follows changes.
        /// </summary>
        public PurchaseOrderStatus? SelectedDeliveryType
        {
            get
            {
                return this._selectedDeliveryType;
            }
            set
            {
                Set(() => SelectedDeliveryType, ref _selectedDeliveryType, value);
            }
        }

        public SpecialisedObservableCollection<DeliveryAddressDetailsViewModel> DeliveryAddressList
        {
            get
            {
                return this._deliveryAddressList;
            }
            set
            {
                this.Set(() => DeliveryAddressList, ref this._deliveryAddressList, value);
            }
        }


        /// <summary>
        /// Filled by the constructor with the single entry WarehouseTransfer, so the user has
        /// exactly one choice.
        /// </summary>
        public List<PurchaseOrderStatus> DeliveryTypes
        {
            get
            {
                return this._deliveryTypes;
            }
            set
            {
                this.Set(() => DeliveryTypes, ref this._deliveryTypes, value);
            }
        }

        /// <summary>
        /// Set to the first entry of DeliveryAddressList after each address load;
        /// CleanupDeliveryAddressList clears it through the backing field, so no change
        /// notification is raised at that point.
        /// </summary>
        public DeliveryAddressDetailsViewModel SelectedAddress
        {
            get
            {
                return this._selectedAddress;
            }
            set
            {
                this.Set(() => SelectedAddress, ref this._selectedAddress, value);
            }
        }


        #endregion //Properties

        #region Constructors
        /// <summary>
        /// Context View Model for the Delivery Info step <seealso cref="EvraTo.Framework.Common.Module.Patterns.Wizard.WizardStepViewModel{IssueOrderRequestViewModel}"/>
        /// </summary>
        /// <param name="navigationContext">Context for Navigation parameters</param>
        /// <param name="issueOrderRequest">Context Parameters for the request</param>
        /// <param name="raiseCommandChangesAction">Delegate action to allow recalculation of CanExecute</param>
        /// <param name="index">Index of the step in the overall wizard sequence.</param>
        public WarehouseIssueOrderDeliveryInfoViewModel(INavigationContext navigationContext, IssueOrderRequestViewModel issueOrderRequest, Action raiseCommandChangesAction, int index)
             : base(navigationContext, "Edit Delivery Info", raiseCommandChangesAction, issueOrderRequest, index)
        {
            // Not awaited, so the constructor returns while the transport modes are still loading;
            // GetDeliveryAddressesByCompany repeats this fetch if it finishes with the list still
            // null.
            var tmTask = GetTransportModesAsync(issueOrderRequest?.SelectedIssueOrderDetail?.TransportMode);
            // Ex-works days added to the current time; for example, RspExWorks of 5 gives a date
            // five days from now, and a missing request or supplier gives today.
            SharedData.SuggestedDeliveryDate = DateTime.Now.AddDays(issueOrderRequest?.AuthorisedSupplierDetails?.RspExWorks ?? 0);

            DeliveryTypes = new List<PurchaseOrderStatus>();
            DeliveryTypes.Add(PurchaseOrderStatus.WarehouseTransfer);

            SelectedDeliveryType = PurchaseOrderStatus.WarehouseTransfer;

            // Restricts the lookup to warehouse companies, with currency shown and credit hidden;
            // OnSelected repeats these same settings when it rebuilds the lookup.
            CompanyLookupParameters Parameters = new CompanyLookupParameters()
            {
                CompanyTypes = new List<CompanyTypeEnum>
                {
                    CompanyTypeEnum.Warehouse,
                },
                ShowCurrency = true,
                ShowCredit = false,
            };
            WarehouseLookupControl = new CompanyLookupControlViewModel(NavigationContext, Parameters);
        }
        #endregion // Constructors

        #region Methods
        protected override void OnSelected()
        {

            // Cleanup nulls the lookup, so selecting the step again after a cleanup needs a fresh
            // one built here.
            if (WarehouseLookupControl is null)
            {
                CompanyLookupParameters Parameters = new CompanyLookupParameters()
                {
                    CompanyTypes = new List<CompanyTypeEnum>
                {
                    CompanyTypeEnum.Warehouse,
                },
                    ShowCurrency = true,
                    ShowCredit = false,
                };
                WarehouseLookupControl = new CompanyLookupControlViewModel(NavigationContext, Parameters);
            }

            // Addresses are loaded only when the shared request already carries a company id;
            // otherwise the address list keeps whatever it held before.
            if (this.SharedData is not null
                && !string.IsNullOrWhiteSpace(SharedData.SelectedCompanyId))
            {
                // Prefills the lookup with just the id and name, so later code that reads the
                // lookup's entity sees no other company fields from this step.
                if (SharedData.SelectedDeliveryAddress is not null
                    && SharedData.SelectedDeliveryAddress.Company is not null
                    && !string.IsNullOrWhiteSpace(SharedData.SelectedDeliveryAddress.Company.CmpName)
                    && WarehouseLookupControl is not null)
                {
                    WarehouseLookupControl.SelectedItem = new BaseScrollItem<CompanySearchResponse>(
                        new CompanySearchResponse
                        {
                            CompanyId = SharedData.SelectedCompanyId,
                            CompanyName = SharedData.SelectedDeliveryAddress.Company.CmpName,
                        });
                }

                // Fire-and-forget through an async void wrapper, so base.OnSelected runs before
                // the addresses arrive.
                GetDeliveryAddresses(SharedData.SelectedCompanyId);
            }

            base.OnSelected();
        }

        /// <seealso cref="EvraTo.Framework.Common.Module.Patterns.BaseClasses.ValidatableWizardStepViewmodel{T}.Validate()"/>
        public override bool Validate()
        {
            // With no shared request there is nothing to check, so the step is treated as invalid;
            // otherwise the request's own validation decides.
            if (this.SharedData is null)
            {
                return false;
            }
            return this.SharedData.Validate();
        }

        /// <seealso cref="EvraTo.Framework.Common.Module.Patterns.BaseClasses.ValidatableWizardStepViewmodel{T}.CanGoBack()"/>
        public override bool CanGoBack()
        {
            return true;
        }

        /// <summary>
        /// This method gets the delivery address details related to the selected company.
        /// We are assuming that a company is selected on this page, as the Company itself
        /// will drive the list of Delivery Address Details
        /// </summary>
        /// <param name="companyId">The company we are looking for</param>
        private async void GetDeliveryAddresses(string companyId)
        {
            // This is an async void wrapper, so exceptions raised by the load are caught here
            // rather than reaching the UI context.
            try
            {
                await GetDeliveryAddressesByCompany(companyId);
            }
            catch (Exception)
            {
                //does nothing
            }
        }

        /// <summary>
        /// Loads the company's addresses, falls back to an address built from the selected
        /// warehouse, then picks the first entry; a blank id does nothing at all.
        /// </summary>
        private async Task GetDeliveryAddressesByCompany(string companyId)
        {
            if (!string.IsNullOrWhiteSpace(companyId))
            {
                if (DeliveryAddressList != null)
                {
                    // Disposes the old list and selection first, so the UI never shows addresses
                    // from the previously selected company.
                    CleanupDeliveryAddressList();
                }

                // Busy marker paired with the RemoveIsBusy in the finally block, so it is released
                // even if the call throws.
                AddIsBusy();
                // Swapping the shared token can cancel a transport-mode fetch still in flight,
                // which is why the method ends by refetching transport modes.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();

                // Stays null when the request is cancelled, which sends control to the warehouse
                // fallback branch.
                List<DeliveryAddressDetails> deliveryAddressList = null;
                try
                {
                    // perform the search
                    deliveryAddressList = await VMService.DataService.PurchasingDataserviceAPI.GetDeliveryAddressDetailsByCompany(companyId, cancelToken);
                }
                catch (OperationCanceledException)
                {
                    //does nothing
                }
                finally
                {
                    RemoveIsBusy();
                }

                // A list that is null or empty, through cancellation or no data, falls to the
                // fallback below.
                if (deliveryAddressList is not null
                    && deliveryAddressList.Any())
                {
                    if (!string.IsNullOrWhiteSpace(SharedData.DeliveryAddressId))
                    {
                        // Keeps only the address whose id matches the one already on the request;
                        // if none match, the collection built below is empty and no address gets
                        // selected.
                        deliveryAddressList.RemoveAll(x => x.DeaId != SharedData.DeliveryAddressId);
                    }

                    // Replaced as a new collection instead of being filled in place, so the Set
                    // call raises a single change notification.
                    DeliveryAddressList = new SpecialisedObservableCollection<DeliveryAddressDetailsViewModel>(
                           deliveryAddressList.Select(address => new DeliveryAddressDetailsViewModel(address, NavigationContext)));
                }
                else
                {
                    // The fallback needs a selected warehouse entity; without one the address list
                    // stays as cleanup left it.
                    if (WarehouseLookupControl is not null 
                        && WarehouseLookupControl.SelectedItem is not null
                        && WarehouseLookupControl.SelectedItem.Entity is not null)
                    {
                        // Turns the selected warehouse's own contact details into a delivery
                        // address, so the order can be delivered to the warehouse itself.
                        DeliveryAddressDetails selfDeliveryAddress = new DeliveryAddressDetails()
                        {
                            Company = new Common.Model.VesselDetails.CompanyEntityDetails()
                            {
                                CmpId = WarehouseLookupControl.SelectedItem.Entity.CompanyId,
                                CmpName = WarehouseLookupControl.SelectedItem == null || WarehouseLookupControl.SelectedItem.Entity == null ? "" : WarehouseLookupControl.SelectedItem.Entity.CompanyName,
                            },
                            DeaAddr = WarehouseLookupControl.SelectedItem.Entity.Address,
                            DeaPostCode = WarehouseLookupControl.SelectedItem.Entity.PostCode,
                            CmpId = WarehouseLookupControl.SelectedItem.Entity.CompanyId,
                            DeaEmail= WarehouseLookupControl.SelectedItem.Entity.Email,
                            Country = new CountryEntityDetails()
                            {
                                CntDesc = WarehouseLookupControl.SelectedItem.Entity.Country
                            },
                            DeaFax = WarehouseLookupControl.SelectedItem.Entity.Fax,
                            DeaTelephone = WarehouseLookupControl.SelectedItem.Entity.Telephone
                        };
                        // CleanupDeliveryAddressList nulls the collection, so it must be recreated
                        // before the fallback address is added.
                        if (DeliveryAddressList is null)
                        {
                            DeliveryAddressList = new SpecialisedObservableCollection<DeliveryAddressDetailsViewModel>();
                        }
                        DeliveryAddressList.Add(new DeliveryAddressDetailsViewModel(selfDeliveryAddress, NavigationContext));
                    }
                }

                if (DeliveryAddressList is not null 
                    && DeliveryAddressList.Any())
                {
                    // Selects the first address by default; with the id filter above this is the
                    // address already recorded on the request.
                    SelectedAddress = DeliveryAddressList.FirstOrDefault();
                }

                // Releasing the shared token may have cancelled the transport mode fetch, so it is
                // run again once this load has completed.
                if (!cancelToken.IsCancellationRequested
                    && _transportModeList is null)
                {
                    // Uses the request's current transport mode as the preselection, as the
                    // constructor's call does.
                    await GetTransportModesAsync(SharedData?.SelectedIssueOrderDetail?.TransportMode);
                }
            }
        }

        /// <summary>
        /// Gets the the Transport Modes
        /// </summary>
        private async Task GetTransportModesAsync(Lookup preSelectedTransportMode)
        {
            // Paired with the RemoveIsBusy in the finally block; the token replaced here is the
            // same one GetDeliveryAddressesByCompany uses.
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            try
            {
                // Fetches once and caches the result; Cleanup nulls the cache, so the next call
                // queries again.
                if (_transportModeList == null)
                {
                    _transportModeList = await VMService.DataService.PurchasingDataserviceAPI.GetTransportModes(cancelToken);
                }
            }
            catch (OperationCanceledException)
            {
                //does nothing
            }
            finally
            {
                RemoveIsBusy();
            }

            // Preselection runs even when the fetch was skipped or cancelled, as long as some list
            // is cached.
            if (preSelectedTransportMode is not null
                && TransportModeList is not null
                && TransportModeList.Any()
                && SharedData is not null)
            {
                // Matches by Identifier, not by reference; an identifier that is not in the list
                // sets the shared selection to null.
                SharedData.SelectedTransportMode = TransportModeList.Where(x => x.Identifier == preSelectedTransportMode.Identifier).FirstOrDefault();
            }
        }


        /// <seealso cref="ViewModelBase.Cleanup"/>
        public override void Cleanup()
        {
            // Clears the lists before dropping them, so anything still holding a reference, such
            // as a binding, sees them empty.
            if (_transportModeList is not null)
            {
                _transportModeList.Clear();
                _transportModeList = null;
            }

            if (_deliveryTypes is not null)
            {
                _deliveryTypes.Clear();
                _deliveryTypes = null;
            }

            // OnSelected rebuilds this lookup if the step is shown again after cleanup.
            if (_warehouseLookupControl is not null)
            {
                _warehouseLookupControl.Cleanup();
                _warehouseLookupControl = null;
            }

            base.Cleanup();
        }

        /// <summary>
        /// Writes the backing fields directly, so no property-changed event fires until
        /// DeliveryAddressList or SelectedAddress is set again.
        /// </summary>
        private void CleanupDeliveryAddressList()
        {
            if (_deliveryAddressList is not null)
            {
                // Each view model is cleaned up before its reference is dropped, both the
                // collection and the selected address.
                _deliveryAddressList.Cleanup();
                _deliveryAddressList = null;
            }

            if (_selectedAddress is not null)
            {
                _selectedAddress.Cleanup();
                _selectedAddress = null;
            }
        }

        #endregion //Methods

    }
}
