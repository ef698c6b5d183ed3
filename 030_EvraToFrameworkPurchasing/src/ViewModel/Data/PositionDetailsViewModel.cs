/*
 * Wraps one vessel position and loads its agents on demand. A change of ShowAgents starts
 * GetAgentsAsync. If the vessel service returns agents for this position, each one becomes an
 * AgentDetailsViewModel whose address request is routed to GetCompanyDetails. If none come back, a
 * company lookup limited to agents is built so the user can pick one. Picking a company loads its
 * delivery addresses (or builds one from the company's own address), stamps the company name on
 * each, fetches the agent's details and passes list, agent and this position to
 * OnGetDeliveryAddressListRefresh. All these loads share one current-cancellation-token slot.
 * IsPast and IsNext give the DisplayKPI.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Controls.Map;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    [Cleanup(CleanupizeDTO = false)]
    public class PositionDetailsViewModel : BaseWrapper<VesselPosition>
    {
        #region Public Declerations
        /// <summary>
        /// GetCompanyDetails invokes this with the address list, the agent details and this
        /// position, so the owner assigns it before an agent load can complete.
        /// </summary>
        public OnDeliveryAddressRefresh OnGetDeliveryAddressListRefresh;
        #region Private Declerations
        /// <summary>
        /// Set from the lookup selection. It supplies the country and company name for the delivery
        /// addresses, and CleanAgentLookUp clears it.
        /// </summary>
        private CompanySearchResponse _selectedCompany;
        private List<string> _companyTypesOfSelectedCompany;
        private SpecialisedObservableCollection<DeliveryAddressDetails> _deliveryAddressList;
        #endregion
        #endregion
        #region Public Properties
        [DependsUpon(nameof(DeliveryAddressList))]
        public SpecialisedObservableCollection<DeliveryAddressDetails> DeliveryAddressList
        {
            get => _deliveryAddressList;
            set
            {
                Set(() => DeliveryAddressList, ref _deliveryAddressList, value);
            }
        }
        private CompanyLookupControlViewModel _companyLookup;
        public CompanyLookupControlViewModel CompanyLookup
        {
            get => _companyLookup;
            set
            {
                Set(() => CompanyLookup, ref _companyLookup, value);
            }
        }
        public Location FromLocation
        {
            // Builds a new Location from the entity's from-coordinates on each read and raises no
            // change notice.
            get { return new Location(Entity.FromLatitudeCoordinate, Entity.FromLongitudeCoordinate); }
        }
        #region Private Declerations
        private bool _showAgents;
        private int _order;
        #endregion
        #endregion
        #region Public Properties Changed Methods
        private void OnShowAgentsChanged()
        {
            // Starts the load without awaiting it, so the ShowAgents setter returns at once and
            // the results arrive later through AgentList or CompanyLookup.
            var temp = GetAgentsAsync();
        }

        private async Task GetAgentsAsync()
        {
            // Replaces the shared current token with a new one for this request; the address and
            // company loads below use the same slot.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            List<VesselAgent> data = null;

            data = await VMService.DataService.VesselServiceCoreAPI.GetVesselAgentsByPositionList(new GetVesselAgentsByPositionListRequest()
            {
                VesselId = Entity.VesId,
                VesselPositionId = Entity.PosId

            }, token);

            // A null or empty result falls through to the lookup branch instead of producing an
            // empty agent list.
            if (data != null && data.Any())
            {
                var agentList = data.Select(x => new AgentDetailsViewModel(x, NavigationContext)).ToList();
                foreach (var agent in agentList)
                {
                    // Each agent's address request is routed to RefreshDeliveryAddressListRefresh,
                    // which fetches that agent's company details.
                    agent.OnGetDeliveryAddress += RefreshDeliveryAddressListRefresh;
                }
                AgentList = new SpecialisedObservableCollection<AgentDetailsViewModel>(agentList);
            }
            else
            {
                // The lookup is limited to companies of the Agent type, shows currency and hides
                // credit.
                var parameters = new CompanyLookupParameters()
                {
                    CompanyTypes = new List<CompanyTypeEnum>() { CompanyTypeEnum.Agent },
                    ShowCurrency = true,
                    ShowCredit = false,
                };

                // Selections made in this lookup arrive in CompanyLookup_SelectedItemChanged.
                CompanyLookup = new CompanyLookupControlViewModel(NavigationContext, parameters, CompanyLookup_SelectedItemChanged, false);
            }
        }

        private void CompanyLookup_SelectedItemChanged(BaseScrollItem<CompanySearchResponse> selectedItem)
        {
            // Clearing the selection also clears the remembered company, so later address building
            // falls back to empty country and name.
            _selectedCompany = selectedItem == null ? null : selectedItem.Entity;

            // Only a selection with a non-empty company id starts a load; the inner test repeats
            // the same check.
            if(selectedItem != null && selectedItem.Entity != null && !string.IsNullOrEmpty(selectedItem.Entity.CompanyId))
            {
                if (!string.IsNullOrEmpty(selectedItem.Entity.CompanyId))
                {
                    // The returned task is not awaited, so RemoveIsBusy runs as soon as
                    // GetDeliveryAddressesByCompany reaches its first await, not when loading
                    // ends.
                    AddIsBusy();
                    ReleaseCurrentCancelationToken();
                    var cancelToken = CreateCurrentCancelationToken();
                    var temp2 = GetDeliveryAddressesByCompany(selectedItem.Entity.CompanyId, cancelToken);
                    RemoveIsBusy();
                }
            }
        }

        private async Task GetDeliveryAddressesByCompany(string companyId, CancellationToken cancelToken)
        {
            // The previous address list is cleaned up and set to null first, so a cancelled load
            // leaves DeliveryAddressList null.
            CleanupAgentListChanged();
            try
            {
                var deliveryAddressList = await VMService.DataService.PurchasingDataserviceAPI.GetDeliveryAddressDetailsByCompany(companyId, cancelToken);
                // A non-empty result from the service is used as it is.
                if (deliveryAddressList != null && deliveryAddressList.Any())
                {
                    DeliveryAddressList = new SpecialisedObservableCollection<DeliveryAddressDetails>(deliveryAddressList);
                }
                else
                {
                    // With no stored delivery addresses, a single address is built from the
                    // company record fetched by id.
                    var request= new CompanyInfoDetail()
                    {
                        CmpId = companyId
                    };
                    var agentDetails = await VMService.DataService.PurchasingDataserviceAPI.GetSupplierDetailById(request, cancelToken);
                    DeliveryAddressList = new SpecialisedObservableCollection<DeliveryAddressDetails>();
                    // The country description comes from the lookup selection, not from the
                    // fetched record, and is an empty string when that selection or its country is
                    // missing.
                    DeliveryAddressList.Add(new DeliveryAddressDetails
                    {
                        CmpId = agentDetails.CmpId,
                        CntId = agentDetails.CntId,
                        Country = new CountryEntityDetails
                        {
                            CntDesc = _selectedCompany == null || string.IsNullOrEmpty(_selectedCompany.Country) ? "" : _selectedCompany.Country,
                        },
                        DeaAddr = agentDetails.CmpAddr,
                        DeaTown = agentDetails.CmpTown,
                        DeaState = agentDetails.CmpState,
                        DeaPostCode = agentDetails.CmpPostCode,
                        DeaTelephone = agentDetails.CmpTelephone,
                        DeaFax = agentDetails.CmpFax,
                        DeaEmail = agentDetails.CmpEmail,
                        DeaTelex = agentDetails.CmpTelex
                    });
                }

                // Whichever branch filled the list, every address gets a Company carrying the
                // selected company's name, or an empty string.
                if (DeliveryAddressList != null && DeliveryAddressList.Any())
                {
                    foreach (var deliveryAddress in DeliveryAddressList)
                    {
                        deliveryAddress.Company = new CompanyEntityDetails()
                        {
                            CmpName = _selectedCompany == null || string.IsNullOrEmpty(_selectedCompany.CompanyName) ? "" : _selectedCompany.CompanyName,
                        };
                    }
                }
            } catch (OperationCanceledException)
            { return; }
            // Runs only when the load was not cancelled. It reads the
            // lookup's current selection, not the companyId argument.
            var temp = GetCompanyDetails(CompanyLookup.SelectedItem.Entity.CompanyId, DeliveryAddressList, this);
        }
        /// <summary>
        /// Fetches the agent record by id into SelectedAgent and then invokes
        /// OnGetDeliveryAddressListRefresh. The lookup path and the agent-event path both reach it.
        /// After a cancellation the callback still fires, with SelectedAgent keeping its previous
        /// value.
        /// </summary>
        private async Task GetCompanyDetails(string agentId, SpecialisedObservableCollection<DeliveryAddressDetails> deliveryAddressList, PositionDetailsViewModel portDetails)
        {
            var request= new CompanyInfoDetail()
            {
                CmpId = agentId
            };
            AddIsBusy();
            try
            {
                // Taking a new token here supersedes the one the address load was given.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                
                SelectedAgent = await VMService.DataService.PurchasingDataserviceAPI.GetSupplierDetailById(request, cancelToken);
            }
            catch (OperationCanceledException)
            { }
            // Runs after a cancellation as well, because the catch above swallows it.
            RemoveIsBusy();
            OnGetDeliveryAddressListRefresh(deliveryAddressList, SelectedAgent, portDetails);
            
        }
        private CompanyInfoDetail _selectedAgent;
        public CompanyInfoDetail SelectedAgent
        {
            get => _selectedAgent;
            set
            {
                Set(() => SelectedAgent, ref _selectedAgent, value);
            }
        }
        #endregion

        public bool ShowAgents
        {
            get => _showAgents;
            set
            {
                // Any real change starts a load, so switching from true to false also calls
                // OnShowAgentsChanged.
                if (Set(() => ShowAgents, ref _showAgents, value))
                    OnShowAgentsChanged();
            }
        }
        public int Order
        {
            get => _order;
            set => Set(() => Order, ref _order, value);
        }
        #region Public Properties
        public bool IsPast
        {
            get
            {
                // Compares against local time; an arrival at this moment or earlier counts as
                // past.
                return Entity.DateOfArrival <= DateTime.Now ? true : false;
            }
        }
        #endregion
        #region Private Declerations
        private bool _isNext;
        private SpecialisedObservableCollection<AgentDetailsViewModel> _agentList;
        #endregion
        #region Public Properties
        public bool IsNext
        {
            get => _isNext;
            set
            {
                // DisplayKPI depends on IsNext, so its notice is raised here; IsPast is computed
                // and raises none.
                if (Set(() => IsNext, ref _isNext, value))
                    RaisePropertyChanged(() => DisplayKPI);
            }
        }

        public SpecialisedObservableCollection<AgentDetailsViewModel> AgentList
        {
            get => _agentList;
            set => Set(() => AgentList, ref _agentList, value);
        }

        #endregion
        #region Readonly Access
        /// <summary>
        /// Example: an arrival yesterday gives Success whatever IsNext is; a future arrival with
        /// IsNext true gives Warning; a future arrival with IsNext false gives Unknown.
        /// </summary>
        public KPI DisplayKPI => IsPast ? KPI.Success : IsNext ? KPI.Warning : KPI.Unknown;

        #endregion
        #region Public Constructor
        public PositionDetailsViewModel(VesselPosition vesselPosition, int order, INavigationContext navigationContext) : base(vesselPosition, navigationContext)
        {
            // Written to the field directly, so construction raises no change notice.
            _order = order;
        }
        #endregion

        #region DeliveryAddre
        #region Private Delegates and Events
        public delegate void OnDeliveryAddressRefresh(SpecialisedObservableCollection<DeliveryAddressDetails> deliveryAddressList, CompanyInfoDetail agentDetails, PositionDetailsViewModel portDetails);
        private void RefreshDeliveryAddressListRefresh(SpecialisedObservableCollection<DeliveryAddressDetails> deliveryAddressList, AgentDetailsViewModel agentDetails)
        {
            // Uses the agent's AgentId as the company id and this position as the position passed
            // on to the callback.
            var temp2 = GetCompanyDetails(agentDetails.Entity.AgentId, deliveryAddressList, this);
        }
        #endregion
        #endregion
        #region Cleanup
        public override void Cleanup()
        {
            if (AgentList != null)
            {
                // The list itself is cleaned up, then its items, before the reference is dropped.
                AgentList.Cleanup();
                AgentList.CleanupItems();
                AgentList = null;
            }
            if (OnGetDeliveryAddressListRefresh != null)
            {
                OnGetDeliveryAddressListRefresh = null;
            }
            // Addresses and the lookup are released after the agents and the callback, and before
            // the base cleanup.
            CleanupAgentListChanged();
            CleanAgentLookUp();
            base.Cleanup();
        }
        private void CleanupAgentListChanged()
        {
            if (DeliveryAddressList != null)
            {
                DeliveryAddressList.Cleanup();
                DeliveryAddressList.CleanupItems();
                DeliveryAddressList = null;
            }
        }
        /// <summary>
        /// Public so the owner can drop the lookup alone. The remembered company is cleared only
        /// when a lookup existed.
        /// </summary>
        public void CleanAgentLookUp()
        {
            if(CompanyLookup != null)
            {
                CompanyLookup.Cleanup();
                CompanyLookup = null;
                if(_selectedCompany != null)
                {
                    _selectedCompany = null;
                }
            }
        }
        #endregion
    }
}
