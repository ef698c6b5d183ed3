/*
 * A vessel position in the list, with a lookup of its port agents and a search for other agents.
 * GetAgents resets all agent state, then loads the agents for this vessel and position; if that
 * list comes back empty, the search mode is switched on. Typing search text enables
 * SearchAgentCommand, which searches companies of the agent type and reuses one search collection
 * between searches. Picking a search result creates an AgentViewModel tied to this vessel and
 * position, which loads its delivery addresses, and the search box is cleared. The
 * RaiseAdditionalCommandChanges callback is passed down to the port agents and the selected agent
 * so the owner can re-evaluate its commands.
 */
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Controls;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.AttachSupplier;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight;
using System.Collections.Specialized;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.PostionList
{
    public class PositionViewModel : Common.Module.ViewModelBase.VesselPositionViewModel
    {
        public Action RaiseAdditionalCommandChanges;

        /// <summary>
        /// Built from the entity's "from" coordinates on every read, so each call returns a new
        /// Location.
        /// </summary>
        public Telerik.Windows.Controls.Map.Location FromLocation
        {
            get => new Telerik.Windows.Controls.Map.Location(Entity.FromLatitudeCoordinate, Entity.FromLongitudeCoordinate);
        }

        private AgentsListViewModel _portAgents;
        public AgentsListViewModel PortAgents
        {
            get => _portAgents;
            set => Set(() => PortAgents, ref _portAgents, value);
        }

        private int _order;
        public int Order
        {
            get => _order;
            set => Set(() => Order, ref _order, value);
        }

        private bool _isSelected;
        public bool IsSelected
        {
            get => _isSelected;
            set => Set(() => IsSelected, ref _isSelected, value);
        }

        private bool _isSearchAgents;
        public bool IsSearchAgents
        {
            get => _isSearchAgents;
            set => Set(() => IsSearchAgents, ref _isSearchAgents, value);
        }

        private bool _isPortAgents;
        public bool IsPortAgents
        {
            get => _isPortAgents;
            set => Set(() => IsPortAgents, ref _isPortAgents, value);
        }

        private string _searchText;
        public string SearchText
        {
            get => _searchText;
            set
            {
                // Set returns true only when the value actually changes, so the command's
                // can-execute is re-checked only on real edits.
                if (Set(() => SearchText, ref _searchText, value))
                {
                    SearchAgentCommand?.RaiseCanExecuteChanged();
                }
            }
        }

        private AttachSupplierCollectionViewModel _searchedAgentList;
        public AttachSupplierCollectionViewModel SearchedAgentList
        {
            get => _searchedAgentList;
            set => Set(() => SearchedAgentList, ref _searchedAgentList, value);
        }

        private AgentViewModel _selectedAgent;
        public AgentViewModel SelectedAgent
        {
            get => _selectedAgent;
            set
            {
                // OnSelectedAgentChanged runs only on a real change, so assigning the same agent
                // again does not reload its addresses.
                if (Set(() => SelectedAgent, ref _selectedAgent, value))
                {
                    OnSelectedAgentChanged();
                }
            }
        }

        private bool _isNoPortAgentFound;
        public bool IsNoPortAgentFound
        {
            get => _isNoPortAgentFound;
            set => Set(() => IsNoPortAgentFound, ref _isNoPortAgentFound, value);
        }

        private bool _isNoSearchAgentFound;
        public bool IsNoSearchAgentFound
        {
            get => _isNoSearchAgentFound;
            set => Set(() => IsNoSearchAgentFound, ref _isNoSearchAgentFound, value);
        }

        /// <summary>
        /// The backing field is set directly, so no change notification is raised during
        /// construction; port agents mode starts on.
        /// </summary>
        public PositionViewModel(INavigationContext context, VesselPosition vesselPosition, int order)
            : base(vesselPosition, context)
        {
            _order = order;
            IsPortAgents = true;
        }


        public PositionViewModel()
            : base()
        {
        }

        public PositionViewModel(INavigationContext context)
            : base(context)
        {
        }

        private RelayCommand _searchAgentCommand;
        public RelayCommand SearchAgentCommand => _searchAgentCommand ?? (_searchAgentCommand = new RelayCommand(SearchAgent, CanSearchAgent));

        /// <summary>
        /// For a new agent the callback is attached before LoadDeliveryAddress, so the agent passes
        /// it on to its address list. When the selection is cleared the callback is raised directly
        /// so the owner re-checks its commands.
        /// </summary>
        private void OnSelectedAgentChanged()
        {
            if (SelectedAgent != null)
            {
                SelectedAgent.RaiseAdditionalCommandChanges += RaiseAdditionalCommandChanges;
                SelectedAgent.LoadDeliveryAddress();
            }
            else
            {
                if (RaiseAdditionalCommandChanges != null)
                {
                    RaiseAdditionalCommandChanges();
                }
            }
        }

        private bool CanSearchAgent()
        {
            return !string.IsNullOrWhiteSpace(SearchText);
        }

        private void SearchAgent()
        {
            // Checked again because the command's Execute can be called without its can-execute
            // check.
            if (CanSearchAgent())
            {
                var request = new CompanySearchRequest();
                request.CompanyName = !string.IsNullOrWhiteSpace(SearchText) ? SearchText : "";
                request.CompanyTypeIds = new List<string> { EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(CompanyTypeEnum.Agent) };
                request.FetchSupplierAssessment = false;
                request.FetchDefaultCurrency = true;

                // The first search creates the collection and subscribes its handlers once; later
                // searches swap the request on the same instance and refresh it, so the handlers
                // are not added twice.
                if (SearchedAgentList == null)
                {
                    SearchedAgentList = new AttachSupplierCollectionViewModel(NavigationContext, request);
                    SearchedAgentList.SetSelectedSupplierInParent += SetSelectedAgentFromSearchList;
                    SearchedAgentList.CollectionChanged += SearchedAgentList_CollectionChanged;
                }
                else
                {
                    SearchedAgentList.CurrentCompanySearchRequest = request;
                }

                SearchedAgentList.Refresh();
            }
        }

        private void SearchedAgentList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Any change to the search list updates the flag, e.g. a search returning zero
            // companies sets IsNoSearchAgentFound to true.
            if (!SearchedAgentList.Any())
            {
                IsNoSearchAgentFound = true;
            }
            else
            {
                IsNoSearchAgentFound = false;
            }
        }

        private void SetSelectedAgentFromSearchList(CompanySearchResponseViewModel selectedAgent)
        {
            if (selectedAgent != null)
            {
                // The new agent takes its company id as AgentId and this entity's vessel and
                // position ids, which ties it to this position.
                SelectedAgent = new AgentViewModel(NavigationContext, new VesselAgent
                {
                    AgentAddress = selectedAgent.Address,
                    AgentCountry = selectedAgent.Country,
                    AgentId = selectedAgent.CompanyId,
                    AgentName = selectedAgent.CompanyName,
                    AgentEmail = selectedAgent.Email,
                    AgentFax = selectedAgent.Fax,
                    AgentTelephone = selectedAgent.Telephone,
                    AgentWebAddress = selectedAgent.WebAddress,
                    VesselId = Entity.VesId,
                    VesselPositionId = Entity.PosId
                });

                if (SearchedAgentList != null)
                {
                    SearchedAgentList.CleanupItems();
                    SearchedAgentList.Clear();
                }

                // These come after the list is cleared, so any CollectionChanged raised by
                // clearing cannot leave the not-found flag set.
                SearchText = "";
                IsNoSearchAgentFound = false;
            }
        }

        /// <summary>
        /// Reset has already cleaned up and nulled PortAgents, so a new list is created for this
        /// vessel and position on every call.
        /// </summary>
        public void GetAgents()
        {
            Reset();

            if (PortAgents == null)
            {
                PortAgents = new AgentsListViewModel(NavigationContext, Entity.VesId, Entity.PosId);
            }

            PortAgents.RaiseAdditionalCommandChanges += RaiseAdditionalCommandChanges;
            PortAgents.CollectionChanged += PortAgents_CollectionChanged;
            PortAgents.Refresh();
        }

        /// <summary>
        /// Disposes both agent lists and the selected agent, then restores the defaults: empty
        /// search text, port agents mode on, both not-found flags off.
        /// </summary>
        private void Reset()
        {
            CleanupPortAgents();
            CleanupSearchAgents();

            if (SelectedAgent != null)
            {
                SelectedAgent.Cleanup();
                SelectedAgent = null;
            }

            SearchText = "";
            IsPortAgents = true;
            IsNoPortAgentFound = false;
            IsNoSearchAgentFound = false;
        }

        private void PortAgents_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // For example, a load that returns zero agents sets IsNoPortAgentFound and
            // IsSearchAgents to true; any agents set IsPortAgents instead.
            if (!PortAgents.Any())
            {
                IsNoPortAgentFound = true;
                IsSearchAgents = true;
            }
            else
            {
                IsNoPortAgentFound = false;
                IsPortAgents = true;
            }
        }

        /// <summary>
        /// Unlike Reset, the selected agent is only dropped here. Setting it to null goes through
        /// the setter, which runs OnSelectedAgentChanged and raises RaiseAdditionalCommandChanges
        /// once before that callback is cleared below.
        /// </summary>
        public override void Cleanup()
        {
            CleanupPortAgents();
            CleanupSearchAgents();

            if (SelectedAgent != null)
            {
                SelectedAgent = null;
            }

            if (RaiseAdditionalCommandChanges != null)
            {
                RaiseAdditionalCommandChanges = null;
            }

            if (_searchAgentCommand != null)
            {
                _searchAgentCommand = null;
            }

            base.Cleanup();
        }

        private void CleanupPortAgents()
        {
            if (PortAgents != null)
            {
                // The callback is detached before Cleanup so the disposed list no longer calls
                // into the owner.
                PortAgents.RaiseAdditionalCommandChanges -= RaiseAdditionalCommandChanges;
                PortAgents.Cleanup();
                PortAgents = null;
            }
        }

        private void CleanupSearchAgents()
        {
            if (SearchedAgentList != null)
            {
                SearchedAgentList.SetSelectedSupplierInParent -= SetSelectedAgentFromSearchList;
                SearchedAgentList.Cleanup();
                SearchedAgentList = null;
            }
        }
    }
}
