/*
 * Drives the wizard step where the user picks the delivery company and delivery address for an
 * entity order being issued. The constructor builds a company lookup filtered by the order's
 * company types. When the order already delivers to a company of the shared company type, it
 * preselects that company and remembers its address id. For agent dealer, agent dealer entity
 * portal or OEM orders it also fetches the accounting company and selects it in the lookup. The
 * lookup callback starts an unawaited address load and, for those same types, a company type
 * refinement. GoNext then copies the chosen address into the shared request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model.Accounts;
using CompanyEntityDetails = EvraTo.Framework.Common.Model.VesselDetails.CompanyEntityDetails;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.Generated;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Contracts.Custom.EntityPurchasing;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Model;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.IssueOrder
{
    public class EntityIssueOrderSelectDeliveryViewModel : WizardStepViewModel<IssueEntityOrderRequestViewModel>
    {
        #region Fields

        /// <summary>
        /// Delivery address id of the order being edited. After each address load, the entry whose
        /// DeaId equals it is preselected.
        /// </summary>
        string _selectedAddressId;

        /// <summary>
        /// Order details given to the constructor. Its CompanyTypes list filters the lookup and
        /// decides whether extra company queries run, and GetCompanyTypeAsync overwrites that list.
        /// </summary>
        EntityIssueOrderDetails _selectedOrderDetails;

        CompanyLookupControlViewModel _companyLookup;

        /// <summary>
        /// Replaced, not refilled, on each load; CleanupDeliveryAddressList tears it down and sets
        /// it to null.
        /// </summary>
        SpecialisedObservableCollection<DeliveryAddressDetailsViewModel> _deliveryAddressList;

        DeliveryAddressDetailsViewModel _selectedAddress;

        bool _isAgent;
        #endregion


        #region Properites

        public CompanyLookupControlViewModel CompanyLookup 
        { 
            get => _companyLookup; 
            set => Set(() => CompanyLookup, ref _companyLookup, value); 
        }

        public SpecialisedObservableCollection<DeliveryAddressDetailsViewModel> DeliveryAddressList 
        { 
            get => _deliveryAddressList; 
            set => Set(() => DeliveryAddressList, ref _deliveryAddressList, value); 
        }

        /// <summary>
        /// Command state is refreshed only when Set reports a real change, so assigning the same
        /// address again does nothing.
        /// </summary>
        public DeliveryAddressDetailsViewModel SelectedAddress 
        {
            get => _selectedAddress; 
            set 
            {   
                if (Set(() => SelectedAddress, ref _selectedAddress, value))
                {
                    RaiseCommandChanges();
                }
            } 
        }
        public bool IsAgent 
        { 
            get => _isAgent; 
            set => Set(() => IsAgent, ref _isAgent, value); 
        }
        #endregion

        #region Constructor

        /// <summary>
        /// With a null selectedOrderDetail only the base constructor runs and CompanyLookup stays
        /// null. The lookup must be created before SetSelectedAddressDetails, which writes to
        /// CompanyLookup.SelectedItem.
        /// </summary>
        public EntityIssueOrderSelectDeliveryViewModel(INavigationContext navigationContext, IssueEntityOrderRequestViewModel SharedDetail, EntityIssueOrderDetails selectedOrderDetail, System.Action raiseCommandAction)
                                : base(navigationContext, "Select Delivery Address", raiseCommandAction, SharedDetail,1)
        {
            if (selectedOrderDetail != null)
            {
                _selectedOrderDetails = selectedOrderDetail;
                InitialiseCompanyLookup(selectedOrderDetail);
                SetSelectedAddressDetails(selectedOrderDetail);
                // Unawaited, so the constructor returns before the accounting company arrives;
                // when found, it replaces whichever company the lookup was showing.
                if (_selectedOrderDetails.CompanyTypes != null && _selectedOrderDetails.PurchOrderDetails != null && _selectedOrderDetails.CompanyTypes.Any(x => x == CompanyTypeEnum.AgentDealer
                                                                                                                                                            || x == CompanyTypeEnum.AgentDealerEntityPortal
                                                                                                                                                            || x == CompanyTypeEnum.OEM))
                {
                    _ = GetCompanyDetailsByCoyId(_selectedOrderDetails.PurchOrderDetails.AccountingCompanyId);
                }
            }

        }
        #endregion

        #region Private methods

        /// <summary>
        /// Acts only when the order delivers to a named company whose type id equals
        /// SharedData.CompanyTypeId. For example, with a different type id, _selectedAddressId
        /// stays null and nothing is preselected, so the first loaded address will win.
        /// </summary>
        void SetSelectedAddressDetails(EntityIssueOrderDetails selectedOrderDetail)
        {
            if (selectedOrderDetail != null && selectedOrderDetail.IssueOrderDetail != null && !string.IsNullOrWhiteSpace(selectedOrderDetail.IssueOrderDetail.DeliveryToCompanyId) && selectedOrderDetail.IssueOrderDetail.DeliveryToCompanyTypeId == SharedData.CompanyTypeId)
            {
                _selectedAddressId = selectedOrderDetail.IssueOrderDetail?.DeliveryAddressId;
                CompanyLookup.SelectedItem = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse()
                {
                    CompanyId = selectedOrderDetail.IssueOrderDetail.DeliveryToCompanyId,
                    CompanyName = selectedOrderDetail.IssueOrderDetail.DeliveryToCompanyName
                });
            }
        }
        /// <summary>
        /// The types are copied into a fresh list, so clearing _selectedOrderDetails.CompanyTypes
        /// later does not change this list. An order without types yields an empty list.
        /// </summary>
        void InitialiseCompanyLookup(EntityIssueOrderDetails selectedOrderDetail)
        {
            List<CompanyTypeEnum> companyTypes = new List<CompanyTypeEnum>();
            if (selectedOrderDetail != null && selectedOrderDetail.CompanyTypes != null && selectedOrderDetail.CompanyTypes.Any())
            {
                foreach (var compType in selectedOrderDetail.CompanyTypes)
                {
                    companyTypes.Add(compType);
                }
            }
            CompanyLookupParameters parameters = new CompanyLookupParameters
            {
                CompanyTypes = companyTypes,
                ShowCurrency = true,
                ShowCredit = false
            };
            // CompanyLookup_SelectedItemChanged is handed to the lookup as its callback, so
            // address loading follows the lookup's selection.
            CompanyLookup = new CompanyLookupControlViewModel(NavigationContext, parameters, CompanyLookup_SelectedItemChanged, false);
            if (selectedOrderDetail != null && selectedOrderDetail.IssueOrderDetail != null && selectedOrderDetail.IssueOrderDetail.DeliveryToCompanyTypeId == SharedData.CompanyTypeId && !string.IsNullOrWhiteSpace(selectedOrderDetail.IssueOrderDetail.DeliveryToCompanyId))
            {
                CompanyLookup.SelectedItem = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse()
                {
                    CompanyId = selectedOrderDetail.IssueOrderDetail.DeliveryToCompanyId,
                    CompanyName = selectedOrderDetail.IssueOrderDetail.DeliveryToCompanyName
                });
            }
        }


        /// <summary>
        /// A selection with a company id starts the address load and records the id in SharedData.
        /// A cleared selection, or one without an id, nulls SharedData.SelectedCompanyId and drops
        /// the address list and selection, so no address of the previous company remains.
        /// </summary>
        void CompanyLookup_SelectedItemChanged(BaseScrollItem<CompanySearchResponse> selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null && !string.IsNullOrEmpty(selectedItem.Entity.CompanyId))
            {
                if (!string.IsNullOrEmpty(selectedItem.Entity.CompanyId))
                {
                    // Not awaited: the handler returns at once while the addresses load, and both
                    // this load and the type refinement below run concurrently.
                    _ = GetDeliveryAddressesByCompany(selectedItem.Entity.CompanyId);
                    if (_selectedOrderDetails.CompanyTypes != null && _selectedOrderDetails.CompanyTypes.Any(x => x == CompanyTypeEnum.AgentDealer
                                        || x == CompanyTypeEnum.AgentDealerEntityPortal
                                        || x == CompanyTypeEnum.OEM))
                    {
                        // Runs only for agent dealer, agent dealer entity portal or OEM orders.
                        _ = GetCompanyTypeAsync(selectedItem.Entity.CompanyId, GetCurrentCancellationToken());
                    }
                }
                if (SharedData != null)
                {
                    SharedData.SelectedCompanyId = selectedItem.Entity.CompanyId;
                }
            }
            else
            {
                if (SharedData != null)
                {
                    SharedData.SelectedCompanyId = null;
                }
                CleanupDeliveryAddressList();
            }
        }

        /// <summary>
        /// A cancelled request is swallowed and leaves company null, so nothing changes. Otherwise
        /// the first Compservs entry with one of the three keys decides. For example, an OEM key
        /// turns CompanyTypes into just OEM and sets SharedData.CompanyType to OEM's description.
        /// Any key other than AgentDealer or OEM maps to AgentDealerEntityPortal.
        /// </summary>
        async Task GetCompanyTypeAsync(string companyId, CancellationToken token)
        {

            CompanyEntityDetails company = null;

            // Paired with RemoveIsBusy in the finally block, so the busy state drops even when the
            // request is cancelled or throws.
            AddIsBusy();
            try
            {
                company = await VMService.DataService.ShipsureMaintainerService.GetCompanyWithPaths(companyId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (company != null)
            {
                string cmtId = company.Compservs.Where(x => x.CmtId == CompanyTypeEnum.AgentDealer.GetKeyValue()
                                                            || x.CmtId == CompanyTypeEnum.OEM.GetKeyValue()
                                                            || x.CmtId == CompanyTypeEnum.AgentDealerEntityPortal.GetKeyValue())
                                                            .FirstOrDefault().CmtId;
                // Reduced to the single matched type, so later callbacks test against this type
                // only.
                _selectedOrderDetails.CompanyTypes.Clear();
                _selectedOrderDetails.CompanyTypes.Add(cmtId == CompanyTypeEnum.AgentDealer.GetKeyValue() ? CompanyTypeEnum.AgentDealer : (cmtId == CompanyTypeEnum.OEM.GetKeyValue() ? CompanyTypeEnum.OEM : CompanyTypeEnum.AgentDealerEntityPortal));
                SharedData.CompanyType = cmtId == CompanyTypeEnum.OEM.GetKeyValue() ? CompanyTypeEnum.OEM.GetDescription() : ((cmtId == CompanyTypeEnum.AgentDealer.GetKeyValue() ? CompanyTypeEnum.AgentDealer.GetDescription() : CompanyTypeEnum.AgentDealerEntityPortal.GetDescription()));
            }

        }
        /// <summary>
        /// A blank coyId skips the call entirely. A cancelled request is swallowed, and the result
        /// is applied only when it carries a company id. Setting the full response as the selection
        /// gives the self-address fallback its address, email and phone fields.
        /// </summary>
        async Task GetCompanyDetailsByCoyId(string coyId)
        {
            if (!string.IsNullOrWhiteSpace(coyId))
            {
                CompanySearchResponse companyDetail = null;
                AddIsBusy();
                var cancelToken = GetCurrentCancellationToken();
                try
                {
                    companyDetail = await VMService.DataService.PurchasingDataserviceAPI.GetCompanyDetailsByCoyId(new GetCompanyDetailsByCoyIdRequest() { CoyId = coyId }, cancelToken);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (companyDetail != null && !string.IsNullOrWhiteSpace(companyDetail.CompanyId))
                {
                    CompanyLookup.SelectedItem = new BaseScrollItem<CompanySearchResponse>(companyDetail);
                }
            }
        }
        /// <summary>
        /// The old list and selection are torn down first so that addresses of the previous company
        /// never stay selectable. A cancelled load leaves the list and selection to the load that
        /// replaced it.
        /// </summary>
        async Task GetDeliveryAddressesByCompany(string companyId)
        {
            if (DeliveryAddressList != null)
            {
                CleanupDeliveryAddressList();
            }
            AddIsBusy();
            var cancelToken = GetCurrentCancellationToken();
            try
            {
                List<DeliveryAddressDetails> deliveryAddressList = await VMService.DataService.PurchasingDataserviceAPI.GetDeliveryAddressDetailsByCompany(companyId, cancelToken);
                if (deliveryAddressList != null && deliveryAddressList.Any())
                {
                    // Each stored address is wrapped in its own view model. A null or empty result
                    // leaves the list null and reaches the fallback below.
                    DeliveryAddressList = new SpecialisedObservableCollection<DeliveryAddressDetailsViewModel>(deliveryAddressList.Select(address => new DeliveryAddressDetailsViewModel(address, NavigationContext)));
                }
            }
            catch (OperationCanceledException)
            {
                // Returning here skips every selection step below; the finally block still lowers
                // the busy counter.
                return;
            }
            // Called in a finally block, so the busy counter is always lowered.
            finally
            {
                RemoveIsBusy();
            }
            if (DeliveryAddressList != null && DeliveryAddressList.Any())
            {
                if (!string.IsNullOrWhiteSpace(_selectedAddressId))
                {
                    // FirstOrDefault yields null when no entry has that DeaId, and the check
                    // further down then picks the first entry instead.
                    SelectedAddress = DeliveryAddressList.Where(x => x.Entity.DeaId == _selectedAddressId).FirstOrDefault();
                }
            }
            else
            {
                // Fallback when the company has no stored delivery address or the lookup failed:
                // one entry is built from the selected company's own details, so
                // the user can still pick an address. It has no DeaId, which GoNext relies on to
                // tell it apart from a stored address.
                if (CompanyLookup != null && CompanyLookup.SelectedItem != null && CompanyLookup.SelectedItem.Entity != null)
                {
                    var selfDeliveryAddress = new DeliveryAddressDetails()
                    {
                        Company = new CompanyEntityDetails()
                        {
                            CmpId = CompanyLookup.SelectedItem.Entity.CompanyId,
                            CmpName = CompanyLookup.SelectedItem != null && CompanyLookup.SelectedItem.Entity != null ?
                                    CompanyLookup.SelectedItem.Entity.CompanyName : "",
                        },
                        DeaAddr = CompanyLookup.SelectedItem.Entity.Address,
                        DeaPostCode = CompanyLookup.SelectedItem.Entity.PostCode,
                        CmpId = CompanyLookup.SelectedItem.Entity.CompanyId,
                        DeaEmail = CompanyLookup.SelectedItem.Entity.Email,
                        Country = new CountryEntityDetails()
                        {
                            CntDesc = CompanyLookup.SelectedItem.Entity.Country
                        },
                        DeaFax = CompanyLookup.SelectedItem.Entity.Fax,
                        DeaTelephone = CompanyLookup.SelectedItem.Entity.Telephone
                    };
                    // The list can still be null here, because the cleanup at the start nulled it
                    // and an empty result never replaced it.
                    if (DeliveryAddressList == null)
                    {
                        DeliveryAddressList = new SpecialisedObservableCollection<DeliveryAddressDetailsViewModel>();
                    }
                    DeliveryAddressList.Add(new DeliveryAddressDetailsViewModel(selfDeliveryAddress, NavigationContext));
                }
            }
            // The cleanup at the start nulled SelectedAddress, so this runs whenever the preferred
            // id was unset or not found. For example, addresses A and B with _selectedAddressId C
            // end with A selected.
            if (DeliveryAddressList != null && DeliveryAddressList.Any())
            {
                if (SelectedAddress == null)
                    SelectedAddress = DeliveryAddressList.FirstOrDefault();
            }
        }
        #endregion


    #region Override methods
    /// <summary>
    /// Writes the chosen address id into the shared order. With no selection, the id and the shared
    /// address are cleared rather than left from an earlier pass.
    /// </summary>
    public override void GoNext()
        {
            if (SharedData != null && SharedData.Entity != null)
            {
                if (SelectedAddress != null && SelectedAddress.Entity != null)
                {
                    SharedData.Entity.DeliveryAddressId = SelectedAddress.Entity.DeaId;
                    // An empty DeaId marks the fallback entry built from the company itself, so
                    // the company id is passed instead of an address id.
                    if (string.IsNullOrWhiteSpace(SharedData.Entity.DeliveryAddressId))
                    {
                        SharedData.Entity.CompanyId = SelectedAddress.Entity.CmpId;
                    }
                    // SharedData gets its own view model object, so the Cleanup of this step's
                    // selection does not tear down the one handed on.
                    SharedData.SelectedDeliveryAddress = new DeliveryAddressDetailsViewModel(SelectedAddress.Entity, NavigationContext);
                }
                else
                {
                    SharedData.Entity.DeliveryAddressId = null;
                    SharedData.SelectedDeliveryAddress = null;
                }
            }
        }
        /// <summary>
        /// Going back is always allowed from this step.
        /// </summary>
        public override bool CanGoBack()
        {
            return true;
        }
        /// <summary>
        /// A null SharedData fails at once, without any alert.
        /// </summary>
        public override bool Validate()
        {
            var isValidated = true;
            if (SharedData == null)
            {
                return false;
            }
            // Both checks run, so the missing address warning still shows when SharedData.Validate
            // has already failed.
            isValidated = SharedData.Validate();
            if (SelectedAddress == null)
            {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Please select delivery address.");
                isValidated = false;
            }
            return isValidated;
        }
        /// <summary>
        /// Works on the backing fields, so teardown raises no property notifications and no command
        /// refresh. Base cleanup runs last, after this step's own objects are released.
        /// </summary>
        public override void Cleanup()
        {
            if (_deliveryAddressList != null)
            {
                _deliveryAddressList.Cleanup();
                _deliveryAddressList = null;
            }
            if (_companyLookup != null)
            {
                _companyLookup.Cleanup();
                _companyLookup = null;
            }
            if (_selectedAddress != null)
            {
                _selectedAddress.Cleanup();
                _selectedAddress = null;
            }
            base.Cleanup();
        }

        /// <summary>
        /// Goes through the properties, so bindings see the list and selection become null, and the
        /// SelectedAddress setter refreshes commands. It is called when the lookup is cleared and
        /// before each address load.
        /// </summary>
        void CleanupDeliveryAddressList()
        {
            if (DeliveryAddressList != null)
            {
                DeliveryAddressList.Cleanup();
                DeliveryAddressList.CleanupItems();
                DeliveryAddressList = null;
            }
            if (SelectedAddress != null)
            {
                SelectedAddress.Cleanup();
                SelectedAddress = null;
            }
        }

        #endregion
    }
}
