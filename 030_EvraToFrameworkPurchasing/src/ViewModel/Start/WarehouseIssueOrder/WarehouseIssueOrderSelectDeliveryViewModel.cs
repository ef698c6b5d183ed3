/*
 * A wizard step for an issue order where the user picks a company and then one of that company's
 * delivery addresses. The constructor takes the allowed company types and any saved company from
 * the order detail and preselects that company in the lookup. Each company chosen in the lookup
 * triggers a background load of its addresses. After the load, the saved address is reselected or
 * the first one is picked. If the company has no stored addresses, one address is built from the
 * company's own lookup data. GoNext copies the chosen address into the shared request, and Cleanup
 * disposes the lookup, the order detail and the address list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.Generated;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.DataServices.Shared.Enumerations.Common;
using CompanyEntityDetails = EvraTo.Framework.Common.Model.VesselDetails.CompanyEntityDetails;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.WarehouseIssueOrder
{
    public class WarehouseIssueOrderSelectDeliveryViewModel : WizardStepViewModel<IssueOrderRequestViewModel>
    {
        /// <summary>
        /// Kept only so that Cleanup can dispose it; the constructor reads everything else it needs
        /// straight from the parameter.
        /// </summary>
        private IssueOrderDetails _selectedOrderDetails;
        /// <summary>
        /// Address id saved on the order detail, taken once in the constructor. Every address load
        /// uses it to reselect that address, and a different pick by the user does not change it.
        /// </summary>
        private string _selectedAddressId;

        #region Properties

        private CompanyLookupControlViewModel _companyLookup;
        public CompanyLookupControlViewModel CompanyLookup
        {
            get
            {
                return _companyLookup;
            }
            set
            {
                Set(() => CompanyLookup, ref _companyLookup, value);
            }
        }

        private SpecialisedObservableCollection<DeliveryAddressDetailsViewModel> _deliveryAddressList;
        public SpecialisedObservableCollection<DeliveryAddressDetailsViewModel> DeliveryAddressList
        {
            get
            {
                return _deliveryAddressList;
            }
            set
            {
                Set(() => DeliveryAddressList, ref _deliveryAddressList, value);
            }
        }

        private DeliveryAddressDetailsViewModel _selectedAddress;
        public DeliveryAddressDetailsViewModel SelectedAddress
        {
            get
            {
                return _selectedAddress;
            }
            set
            {
                // Set returns true only when the value actually changes, so the command refresh
                // runs only then. Validate depends on this property.
                if (Set(() => SelectedAddress, ref _selectedAddress, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        #endregion

        #region Constructor

        public WarehouseIssueOrderSelectDeliveryViewModel(INavigationContext navigationContext, 
            IssueOrderRequestViewModel issueOrderRequest,
            IssueOrderDetails selectedOrderDetail,
            Action raiseCommandChangesAction, 
            int index) 
            : base(navigationContext, "Select Delivery Address", raiseCommandChangesAction, issueOrderRequest, index)
        {
            _selectedOrderDetails = selectedOrderDetail;

            if (selectedOrderDetail != null)
                _selectedAddressId = selectedOrderDetail.IssueOrderDetail?.DeliveryAddressId;

            // Copied into a new list so that the lookup parameters do not share the order detail's
            // collection. It stays empty when the detail is null or has no types.
            var companyTypes = new List<CompanyTypeEnum>();

            if (selectedOrderDetail != null && selectedOrderDetail.CompanyType != null && selectedOrderDetail.CompanyType.Any())
            {
                foreach (var companyType in selectedOrderDetail.CompanyType)
                {
                    companyTypes.Add(companyType);
                }
            }

            var lookupParameters = new CompanyLookupParameters()
            {
                CompanyTypes = companyTypes,
                ShowCurrency = true,
                ShowCredit = false
            };

            // CompanyLookup_SelectedItemChanged is the callback through which this step learns of
            // a chosen company and starts loading its addresses.
            CompanyLookup = new CompanyLookupControlViewModel(NavigationContext, lookupParameters, CompanyLookup_SelectedItemChanged, false);

            // The saved delivery company is preselected only if its type is one of the allowed
            // company types and its id is not blank. For example, a saved company whose type is
            // not in the list is skipped, which leaves the warehouse automation branch below free
            // to fill the lookup.
            if (selectedOrderDetail != null 
                && selectedOrderDetail.IssueOrderDetail != null 
                && selectedOrderDetail.IssueOrderDetail.DeliveryToCompany != null
                && selectedOrderDetail.CompanyType != null
                && selectedOrderDetail.CompanyType.Any(x => x == selectedOrderDetail.IssueOrderDetail.DeliveryToCompany.CompanyType)
                && !String.IsNullOrWhiteSpace(selectedOrderDetail.IssueOrderDetail.DeliveryToCompany.CompanyId))
            {
                CompanyLookup.SelectedItem = new BaseScrollItem<EvraTo.DataServices.Shared.Contracts.Common.CompanySearchResponse>(new EvraTo.DataServices.Shared.Contracts.Common.CompanySearchResponse()
                {
                    CompanyId = selectedOrderDetail.IssueOrderDetail.DeliveryToCompany.CompanyId,
                    CompanyName = selectedOrderDetail.IssueOrderDetail.DeliveryToCompany.CompanyName
                });
            }


            //Prefill the company for warehouse automation...
            if (selectedOrderDetail != null
                && selectedOrderDetail.WarehouseAutomationDetails != null
                && selectedOrderDetail.WarehouseAutomationDetails.IsWarehouseAutomation.HasValue
                && selectedOrderDetail.WarehouseAutomationDetails.IsWarehouseAutomation.Value
                && !String.IsNullOrWhiteSpace(selectedOrderDetail.WarehouseAutomationDetails.CmpId)
                && !String.IsNullOrWhiteSpace(selectedOrderDetail.WarehouseAutomationDetails.CmpName)
                && CompanyLookup != null
                && CompanyLookup.SelectedItem == null)
            {
                // Runs only while the lookup is still empty (see the SelectedItem == null check),
                // so a saved delivery company takes precedence over the automation company.
                CompanyLookup.SelectedItem = new BaseScrollItem<EvraTo.DataServices.Shared.Contracts.Common.CompanySearchResponse>(new EvraTo.DataServices.Shared.Contracts.Common.CompanySearchResponse()
                {
                    CompanyId = selectedOrderDetail.WarehouseAutomationDetails.CmpId,
                    CompanyName = selectedOrderDetail.WarehouseAutomationDetails.CmpName
                });
            }
        }
        #endregion

        #region Validation & Navigation

        /// <summary>
        /// A null SharedData fails without a warning. Otherwise SharedData.Validate runs first, and
        /// the address check still runs after it, so the warning is shown even when the shared data
        /// is already invalid. The result is false if either check fails.
        /// </summary>
        public override bool Validate()
        {
            bool isValid = true;

            if (SharedData == null)
            {
                return false;
            }

            isValid = SharedData.Validate();

            if (SelectedAddress == null)
            {
                //Warning
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please select delivery address.");
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Writes the selection to SharedData only when moving forward. A new wrapper around the
        /// same entity is stored, so this step's Cleanup, which disposes SelectedAddress, does not
        /// dispose what SharedData holds.
        /// </summary>
        public override void GoNext()
        {
            if (SharedData != null && SharedData.Entity != null)
            {
                if (SelectedAddress != null && SelectedAddress.Entity != null)
                {
                    SharedData.Entity.DeliveryAddressId = SelectedAddress.Entity.DeaId;
                    SharedData.SelectedDeliveryAddress = new DeliveryAddressDetailsViewModel(SelectedAddress.Entity, NavigationContext);
                }
                else
                {
                    // With no address chosen, any earlier id and view model in the shared request
                    // are cleared.
                    SharedData.Entity.DeliveryAddressId = null;
                    SharedData.SelectedDeliveryAddress = null;
                }
            }
        }

        public override bool CanGoBack()
        {
            return true;
        }

        /// <summary>
        /// Writes nothing back, so the company and address chosen here reach SharedData only
        /// through GoNext.
        /// </summary>
        public override void GoBack()
        {

        }

        #endregion

        #region Events

        /// <summary>
        /// A non-empty company id starts the address load and records the id on SharedData and its
        /// entity. A null item or an empty id clears both ids and disposes the current list and
        /// selection.
        /// </summary>
        private void CompanyLookup_SelectedItemChanged(BaseScrollItem<EvraTo.DataServices.Shared.Contracts.Common.CompanySearchResponse> selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null && !String.IsNullOrEmpty(selectedItem.Entity.CompanyId))
            {
                if (!String.IsNullOrEmpty(selectedItem.Entity.CompanyId))
                {
                    // The task is not awaited, so the company ids below are written before the
                    // addresses arrive. Any exception other than cancellation ends up in this
                    // discarded task.
                    var task = GetDeliveryAddressesByCompany(selectedItem.Entity.CompanyId);
                }

                if (SharedData != null)
                {
                    SharedData.SelectedCompanyId = selectedItem.Entity.CompanyId;
                    if (SharedData.Entity != null)
                    {
                        SharedData.Entity.CompanyId = selectedItem.Entity.CompanyId;
                    }
                }
            }
            else
            {
                if (SharedData != null)
                {
                    SharedData.SelectedCompanyId = null;
                    if (SharedData.Entity != null)
                    {
                        SharedData.Entity.CompanyId = null;
                    }
                }
                CleanupDeliveryAddressList();
            }
        }

        /// <summary>
        /// Clears the old list, loads the company's addresses, reselects or picks one, and falls
        /// back to a built address when the company has none.
        /// </summary>
        private async Task GetDeliveryAddressesByCompany(string companyId)
        {
            if (DeliveryAddressList != null)
            {
                // Also disposes and clears the selected address, so each company starts with no
                // selection.
                CleanupDeliveryAddressList();
            }

            // Paired with RemoveIsBusy in the finally block, so the busy state is released on
            // success, on cancellation and on error.
            AddIsBusy();
            // Each load gets a fresh token after the previous one is released. A load that ends in
            // OperationCanceledException returns early below.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            try
            {
                var deliveryAddressList = await VMService.DataService.PurchasingDataserviceAPI.GetDeliveryAddressDetailsByCompany(companyId, cancelToken);

                // A null or empty result assigns nothing, so DeliveryAddressList stays null and
                // the fallback branch below runs.
                if (deliveryAddressList != null && deliveryAddressList.Any())
                {
                    DeliveryAddressList = new SpecialisedObservableCollection<DeliveryAddressDetailsViewModel>(deliveryAddressList.Select(address => new DeliveryAddressDetailsViewModel(address, NavigationContext)));
                }
            }
            catch (OperationCanceledException)
            {
                // A cancelled load leaves the list and selection to the load that replaced it.
                return;
            }
            finally
            {
                RemoveIsBusy();
            }

            if (DeliveryAddressList != null && DeliveryAddressList.Any())
            {
                // If no loaded address has the saved id, FirstOrDefault yields null and the final
                // block picks the first address instead.
                if (!String.IsNullOrWhiteSpace(_selectedAddressId))
                {
                    SelectedAddress = DeliveryAddressList.Where(x => x.Entity.DeaId == _selectedAddressId).FirstOrDefault();
                }
            }
            else
            {
                // A company with no stored addresses gets one entry built from its lookup search
                // data. No DeaId is set on it, so GoNext copies whatever DeaId the new object has.
                // The final block then selects this single entry.
                if (CompanyLookup != null && CompanyLookup.SelectedItem != null && CompanyLookup.SelectedItem.Entity != null)
                {
                    var selfDeliveryAddress = new DeliveryAddressDetails()
                    {
                        Company = new CompanyEntityDetails()
                        {
                            CmpId = CompanyLookup.SelectedItem.Entity.CompanyId,
                            CmpName = CompanyLookup.SelectedItem == null || CompanyLookup.SelectedItem.Entity == null ? "" : CompanyLookup.SelectedItem.Entity.CompanyName
                        },
                        DeaAddr = CompanyLookup.SelectedItem.Entity.Address,
                        DeaPostCode = CompanyLookup.SelectedItem.Entity.PostCode,
                        CmpId = CompanyLookup.SelectedItem.Entity.CompanyId,
                        DeaEmail = CompanyLookup.SelectedItem.Entity.Email,
                        Country = new CountryEntityDetails()
                        {
                            CntDesc = CompanyLookup.SelectedItem.Entity.Country,
                        },
                        DeaFax = CompanyLookup.SelectedItem.Entity.Fax,
                        DeaTelephone = CompanyLookup.SelectedItem.Entity.Telephone
                    };

                    // The list was left null by the cleanup and the empty result above, so it is
                    // created here before the built address is added.
                    if (DeliveryAddressList == null)
                    {
                        DeliveryAddressList = new SpecialisedObservableCollection<DeliveryAddressDetailsViewModel>();
                    }

                    DeliveryAddressList.Add(new DeliveryAddressDetailsViewModel(selfDeliveryAddress, NavigationContext));
                }
            }

            // Example: the saved id is "A" and the loaded list is [B, C]. The match above yields
            // null, so B is selected here. The setter then refreshes the commands.
            if (DeliveryAddressList != null && DeliveryAddressList.Any() && SelectedAddress == null)
            {
                SelectedAddress = DeliveryAddressList.FirstOrDefault();
            }
        }
        #endregion

        /// <summary>
        /// Each disposed reference is set to null, so calling Cleanup again skips what is already
        /// released. base.Cleanup runs last, after this class's own resources.
        /// </summary>
        public override void Cleanup()
        {
            if (_companyLookup != null)
            {
                _companyLookup.Cleanup();
                _companyLookup = null;
            }

            if (_selectedOrderDetails != null)
            {
                _selectedOrderDetails.Cleanup();
                _selectedOrderDetails = null;
            }

            CleanupDeliveryAddressList();

            base.Cleanup();
        }

        /// <summary>
        /// Works on the backing fields, so clearing them raises no property change and does not
        /// call RaiseCommandChanges. The selected address is disposed separately from the list.
        /// </summary>
        private void CleanupDeliveryAddressList()
        {
            if (_deliveryAddressList != null)
            {
                _deliveryAddressList.Cleanup();
                _deliveryAddressList = null;
            }

            if (_selectedAddress != null)
            {
                _selectedAddress.Cleanup();
                _selectedAddress = null;
            }
        }
    }
}
