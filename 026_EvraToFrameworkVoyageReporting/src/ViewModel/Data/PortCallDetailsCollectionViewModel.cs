/*
 * Holds the editable port call location rows for one vessel. New rows are built locally with a
 * default status, trade and location type, so there is nothing to reload from a service. Each
 * created row gets two handlers. Any property change is raised again as this collection's own
 * PropertyChanged. A port change clears the row's three agent slots, then fetches that port's
 * vessel agents and fills the slots in order. Deleting the selected row, or calling Cleanup,
 * detaches those handlers. Lookups and the default trade callback come from outside and are
 * released in Cleanup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public class PortCallDetailsCollectionViewModel : BaseEditableCollection<PortCallLocationDetailViewModel>
    {
        #region Fields
        /// <summary>
        /// Cache of port details keyed by voyage id, filled only by
        /// FetchPortDetailByVoyageIfNotAsync. Once a voyage's details are stored, later calls for
        /// the same id skip the service.
        /// </summary>
        private Dictionary<string, PortCallLocationDetail> _listOfPortCallDetailsByVoyId = new Dictionary<string, PortCallLocationDetail>();
        /// <summary>
        /// Copied into every row that Create builds, as its AlertAcknowledgementStartDate.
        /// </summary>
        private DateTime? _alertAcknowledgementStartDate;
        #endregion

        #region Events

        /// <summary>
        /// Declared with new, so it hides the base event. OnPropertyChanged raises this one for
        /// each row change.
        /// </summary>
        public new event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Constructors        
        /// <summary>
        /// vesselId becomes VesId on every row that Create builds.
        /// </summary>
        public PortCallDetailsCollectionViewModel(INavigationContext context, string vesselId, DateTime? alertAcknowledgementStartDate)
            : base(context)
        {
            VesselId = vesselId;
            _alertAcknowledgementStartDate = alertAcknowledgementStartDate;
        }

        public PortCallDetailsCollectionViewModel()
            : base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
            }
        }
        #endregion

        #region Properties
        public string VesselId { get; private set; }

        #region Lookups
        private SpecialisedObservableCollection<VesselAgentType> _agentTypeList;
        public SpecialisedObservableCollection<VesselAgentType> AgentTypeList
        {
            get { return _agentTypeList; }
            set { Set(() => AgentTypeList, ref _agentTypeList, value); }
        }

        /// <summary>
        /// Queried every time a row is created. With no subscriber, DefaultTradType is null. With
        /// several subscribers, the value returned by the last one invoked is used.
        /// </summary>
        public event Func<string> GetDefaultTradeType;
        private string DefaultTradType
        {
            get
            {
                return GetDefaultTradeType?.Invoke();
            }
        }

        private SpecialisedObservableCollection<PosActivityType> _portCallLocTypeList;
        public SpecialisedObservableCollection<PosActivityType> PortCallLocTypeList
        {
            get { return _portCallLocTypeList; }
            set { Set(() => PortCallLocTypeList, ref _portCallLocTypeList, value); }
        }

        private SpecialisedObservableCollection<LookupViewModel> _stausList;
        public SpecialisedObservableCollection<LookupViewModel> StatusList
        {
            get { return _stausList; }
            set { Set(() => StatusList, ref _stausList, value); }
        }

        #endregion

        #endregion

        #region Public Methods
        public override Task RefreshItems(CancellationToken token)
        {
            //everything is created locally so no need to update
            return Task.FromResult<object>(null);
        }

        /// <summary>
        /// Builds a new row with all four position statuses set to "EST", the trade from
        /// GetDefaultTradeType, no charter and port planning on. It then selects the AtSea location
        /// type when the lookup contains it.
        /// </summary>
        public override object Create()
        {
            // Fixed to true here, and used both for IsPortPlanning and for the lookup
            // initialisation below.
            var isNoncargoTradingEnabled = true;
            var item = new PortCallLocationDetailViewModel(NavigationContext, false)
            {
                VesId = VesselId,
                PosStatus1 = "EST",
                PosStatus2 = "EST",
                PosStatus3 = "EST",
                PosStatus4 = "EST",
                PosTrade = DefaultTradType,
                IsNoCharter = true,
                IsPortPlanning = isNoncargoTradingEnabled,
                AlertAcknowledgementStartDate = _alertAcknowledgementStartDate
            };

            item.InitialiseInternalLookups(null, isNoncargoTradingEnabled);

            if (PortCallLocTypeList != null)
            {
                // Only the AtSea entry is used as the default. If PortCallLocTypeList is null or
                // lacks that entry, PortLocType keeps whatever the row constructor gave it.
                var defaultPortLocType = PortCallLocTypeList.Where(x => x.Id == PortLocationType.AtSea.GetKeyValue()).FirstOrDefault();

                if (defaultPortLocType != null)
                {
                    item.PortLocType = defaultPortLocType.Id;
                    item.PortCallLocTypeSelectedItem = defaultPortLocType;
                }
            }

            // The handlers are attached only after every default is assigned, so none of the
            // assignments above reach OnPropertyChanged or OnPortIdChanged.
            item.SetStartMarkDirty();
            item.PropertyChanged += this.OnPropertyChanged;
            item.PortIdChanged += this.OnPortIdChanged;

            return item;
        }

        /// <summary>
        /// A null item counts as valid; otherwise the row's own Validate decides.
        /// </summary>
        protected override bool ValidateItem(PortCallLocationDetailViewModel item, IDictionary<string, object> oldValues)
        {
            return item == null || item.Validate();
        }

        /// <summary>
        /// Only a row that is not in the collection is cleaned up on cancel. Rows already in the
        /// list are kept untouched.
        /// </summary>
        protected override void Cancel(PortCallLocationDetailViewModel item, IDictionary<string, object> oldValues)
        {
            if (item != null && !this.Contains(item))
            {
                item.Cleanup();
            }
        }

        /// <summary>
        /// Handlers are removed before Cleanup and Remove, so the discarded row can no longer call
        /// into this collection. SelectedItem is then cleared so the removed row does not stay
        /// selected.
        /// </summary>
        protected override void ExecuteDelete()
        {
            if (SelectedItem != null)
            {
                SelectedItem.PropertyChanged -= this.OnPropertyChanged;
                SelectedItem.PortIdChanged -= this.OnPortIdChanged;
                SelectedItem.Cleanup();
                this.Remove(SelectedItem);

                SelectedItem = null;
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Every row change is raised again as a change of this collection with null event args.
        /// Listeners learn that something changed, but not which row or property.
        /// </summary>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs eventOccurred)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, null);
            }
        }

        /// <summary>
        /// Acts only when the row has both a port id and a vessel id. The agents are reset first,
        /// then the previous cancellation token is released and a fresh one is created for the new
        /// fetch.
        /// </summary>
        private void OnPortIdChanged(object sender, EventArgs e)
        {
            var currentItem = sender as PortCallLocationDetailViewModel;

            if (currentItem != null && !string.IsNullOrWhiteSpace(currentItem.PortId) &&
                !string.IsNullOrWhiteSpace(currentItem.VesId))
            {
                this.ResetAgentDetails(currentItem);

                this.ReleaseCurrentCancelationToken();
                var cancellationToken = this.CreateCurrentCancelationToken();

                // The task is started but not awaited. The agent slots are filled later, when the
                // service call returns.
                var addAgentTask = this.AddDefaultVshipAgentAsync(currentItem, currentItem.PortId, cancellationToken);
            }
        }

        /// <summary>
        /// Step 1 asks the vessel service for the port's agents while the busy indicator is shown.
        /// A cancelled request leaves result null, so Step 2 writes nothing. Step 2 places agents
        /// by their 1-based position. With agents A, B, C and D, A goes to slot 1, B to 2 and C to
        /// 3. D gets index 4, which UpdateAgentDetailsByIndex ignores.
        /// </summary>
        private async Task AddDefaultVshipAgentAsync(PortCallLocationDetailViewModel entity, string portId, CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(portId))
            {
                //#Step1 Get agents for the port 
                IList<AgentDetail> result = null;

                this.AddIsBusy();
                try
                {
                    result = await this.VMService.DataService.VesselServiceCoreAPI.GetVesselAgentsByPortId(portId, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    // In finally, so every AddIsBusy is matched even when the call throws or is
                    // cancelled.
                    this.RemoveIsBusy();
                }

                //#Step2 Update port call location details grid with above information
                if (entity != null && result != null && result.Any())
                {
                    int count = 0;

                    foreach (var agent in result)
                    {
                        count++;
                        this.UpdateAgentDetailsByIndex(count, entity, agent);
                    }
                }
            }
        }

        /// <summary>
        /// Clears the id, lookup selection and type of all three agent slots. This leaves the
        /// AgentNType checks in UpdateAgentDetailsByIndex seeing no value, so the default type gets
        /// applied.
        /// </summary>
        private void ResetAgentDetails(PortCallLocationDetailViewModel entity)
        {
            if (entity != null)
            {
                entity.Agent1Id = null;
                if (entity.Agent1Lookup != null) { entity.Agent1Lookup.SelectedItem = null; }
                entity.Agent1Type = null;

                entity.Agent2Id = null;
                if (entity.Agent2Lookup != null) { entity.Agent2Lookup.SelectedItem = null; }
                entity.Agent2Type = null;

                entity.Agent3Id = null;
                if (entity.Agent3Lookup != null) { entity.Agent3Lookup.SelectedItem = null; }
                entity.Agent3Type = null;
            }
        }

        /// <summary>
        /// index selects the slot, 1 to 3. Any other index, a null agent or entity, or a blank
        /// AgentId leaves the row unchanged. A blank AgentId still uses up its number in the
        /// caller's count, so the next agent goes to the slot after it.
        /// </summary>
        private void UpdateAgentDetailsByIndex(int index, PortCallLocationDetailViewModel entity, AgentDetail agent)
        {
            if (agent != null && !string.IsNullOrWhiteSpace(agent.AgentId) && entity != null)
            {
                switch (index)
                {
                    case 1:
                        entity.Agent1Id = agent.AgentId;
                        if (entity.Agent1Lookup != null)
                        {
                            // The lookup gets a new item built from the agent's id, name, address
                            // and telephone, so it shows this agent as selected.
                            entity.Agent1Lookup.SelectedItem = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse() { CompanyId = agent.AgentId, CompanyName = agent.AgentName, Address = agent.AgentAddress, Telephone = agent.Telephone });
                        }
                        // The type is set only when the slot has none, so an existing type is
                        // kept.
                        if (!entity.Agent1Type.HasValue)
                        {
                            entity.Agent1Type = VesselAgentType.VShepsLargeAgent;
                        }
                        break;
                    case 2:
                        entity.Agent2Id = agent.AgentId;
                        if (entity.Agent2Lookup != null)
                        {
                            entity.Agent2Lookup.SelectedItem = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse() { CompanyId = agent.AgentId, CompanyName = agent.AgentName, Address = agent.AgentAddress, Telephone = agent.Telephone });
                        }
                        if (!entity.Agent2Type.HasValue)
                        {
                            entity.Agent2Type = VesselAgentType.VShepsLargeAgent;
                        }
                        break;
                    case 3:
                        entity.Agent3Id = agent.AgentId;
                        if (entity.Agent3Lookup != null)
                        {
                            entity.Agent3Lookup.SelectedItem = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse() { CompanyId = agent.AgentId, CompanyName = agent.AgentName, Address = agent.AgentAddress, Telephone = agent.Telephone });
                        }
                        if (!entity.Agent3Type.HasValue)
                        {
                            entity.Agent3Type = VesselAgentType.VShepsLargeAgent;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Requests a voyage's port details only when the cache lacks voyId. A null voyId makes
        /// ContainsKey throw. The key is checked again after the await, because another call for
        /// the same voyage may have filled it in the meantime, and Add would throw on a duplicate.
        /// A cancelled or null response is not cached, so a later call tries again.
        /// </summary>
        private async Task FetchPortDetailByVoyageIfNotAsync(string voyId, string vesId, CancellationToken token)
        {
            if (!this._listOfPortCallDetailsByVoyId.ContainsKey(voyId))
            {
                PortCallLocationDetail response = null;

                this.AddIsBusy();
                try
                {
                    var request = new Framework.Common.Model.VesselDetails.GetPortDetailByVoyageRequest() { VoyId = voyId, VesId = vesId };
                    response = await this.VMService.DataService.VesselServiceCoreAPI.GetPortDetailByVoyage(request, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    this.RemoveIsBusy();
                }

                //Updating state variable                 
                if (response != null && !this._listOfPortCallDetailsByVoyId.ContainsKey(voyId))
                {
                    this._listOfPortCallDetailsByVoyId.Add(voyId, response);
                }
            }
        }

        /// <summary>
        /// Empties and drops the cache, releases two of the lookups, and detaches this collection's
        /// handlers from every remaining row. It also removes every GetDefaultTradeType subscriber
        /// before handing over to base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (this._listOfPortCallDetailsByVoyId != null)
            {
                this._listOfPortCallDetailsByVoyId.Clear();
                this._listOfPortCallDetailsByVoyId = null;
            }

            if (this._portCallLocTypeList != null)
            {
                this._portCallLocTypeList.Cleanup();
                this._portCallLocTypeList = null;
            }

            if (this._stausList != null)
            {
                this._stausList.Cleanup();
                this._stausList = null;
            }

            if (this.Any())
            {
                this.ToList().ForEach(entity =>
                {
                    entity.PropertyChanged -= this.OnPropertyChanged;
                    entity.PortIdChanged -= this.OnPortIdChanged;
                });
            }

            if (this.GetDefaultTradeType != null)
            {
                foreach (Func<string> item in this.GetDefaultTradeType.GetInvocationList())
                {
                    this.GetDefaultTradeType -= item;
                }

                this.GetDefaultTradeType = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
