/*
 * Wraps a port call location detail entity so grids and forms can edit one port call.
 * Entity-backed properties read through, write on change, raise a notification and call
 * AddConditionalIsDirty; PortId, VoyId and the four dates also raise an event or callback for the
 * owner. The view model also keeps its own state: flags set by the owner, a selected location type
 * that writes PortLocType, and three agent slots, each made of an id, a type and a company lookup.
 * InitialiseInternalLookups fills the slots from an agent list, and
 * UpdateAgentListForAdvPortPlanning writes them back to AgentDetailList.
 */
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A port call location detail, as its views show and edit it.
    /// </summary>
    public class PortCallLocationDetailViewModel : BaseEntityWrapper<PortCallLocationDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity with the base's third flag false, where the new-record
        /// constructor passes true; the agent lookups stay null until InitialiseInternalLookups
        /// runs.
        /// </summary>
        public PortCallLocationDetailViewModel(PortCallLocationDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty port call location detail; the caller fills it in.
        /// </summary>
        public PortCallLocationDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new PortCallLocationDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Sets no entity here. Every entity-backed accessor copes with a null Entity, and the
        /// agent id and type slots are fields on this view model that do not need one.
        /// </summary>
        public PortCallLocationDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PortCallLocationDetail.ActivityType"/>
        /// </summary>
        public string ActivityType
        {
            get { return Entity != null ? Entity.ActivityType : default(string); }
            set
            {
                // ActivityType is a plain string field, separate from PortLocType and from the
                // selected location type.
                if (Entity != null && !Equals(Entity.ActivityType, value))
                {
                    Entity.ActivityType = value;
                    RaisePropertyChanged(() => ActivityType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationDetail.AgentDetailList"/>
        /// </summary>
        public List<AgentDetail> AgentDetailList
        {
            // Hands out the entity's own list, so edits to its items bypass notification and dirty
            // tracking.
            get { return Entity != null ? Entity.AgentDetailList : default(List<AgentDetail>); }
            set
            {
                // Lists compare by reference: a different list instance counts as a change
                // whatever it holds, while the same instance, even after edits, does not.
                if (Entity != null && !Equals(Entity.AgentDetailList, value))
                {
                    Entity.AgentDetailList = value;
                    RaisePropertyChanged(() => AgentDetailList);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationDetail.Berth"/>
        /// </summary>
        public string Berth
        {
            // Berth has no lookup or validation here; any text, including an empty string, is
            // stored.
            get { return Entity != null ? Entity.Berth : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Berth, value))
                {
                    Entity.Berth = value;
                    RaisePropertyChanged(() => Berth);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationDetail.CharterId"/>
        /// </summary>
        public string CharterId
        {
            get { return Entity != null ? Entity.CharterId : default(string); }
            set
            {
                // The charter fields are independent: changing CharterId does not clear or refresh
                // the name, number, type or vessel, and does not touch IsNoCharter.
                if (Entity != null && !Equals(Entity.CharterId, value))
                {
                    Entity.CharterId = value;
                    RaisePropertyChanged(() => CharterId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationDetail.CharterName"/>
        /// </summary>
        public string CharterName
        {
            get { return Entity != null ? Entity.CharterName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CharterName, value))
                {
                    Entity.CharterName = value;
                    RaisePropertyChanged(() => CharterName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationDetail.CharterNumber"/>
        /// </summary>
        public string CharterNumber
        {
            get { return Entity != null ? Entity.CharterNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CharterNumber, value))
                {
                    Entity.CharterNumber = value;
                    RaisePropertyChanged(() => CharterNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationDetail.CharterType"/>
        /// </summary>
        public string CharterType
        {
            get { return Entity != null ? Entity.CharterType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CharterType, value))
                {
                    Entity.CharterType = value;
                    RaisePropertyChanged(() => CharterType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationDetail.CharterVessel"/>
        /// </summary>
        public string CharterVessel
        {
            get { return Entity != null ? Entity.CharterVessel : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CharterVessel, value))
                {
                    Entity.CharterVessel = value;
                    RaisePropertyChanged(() => CharterVessel);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationDetail.Comments"/>
        /// </summary>
        public string Comments
        {
            get { return Entity != null ? Entity.Comments : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Comments, value))
                {
                    Entity.Comments = value;
                    RaisePropertyChanged(() => Comments);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationDetail.CompanyPortMapped"/>
        /// </summary>
        public bool? CompanyPortMapped
        {
            // Three states: null (no entity or no value), true and false; null to false counts as
            // a change.
            get { return Entity != null ? Entity.CompanyPortMapped : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.CompanyPortMapped, value))
                {
                    Entity.CompanyPortMapped = value;
                    RaisePropertyChanged(() => CompanyPortMapped);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationDetail.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity != null ? Entity.CoyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationDetail.Crew"/>
        /// </summary>
        public decimal? Crew
        {
            // Decimal equality is numeric, so 12.0 to 12.00 is no change even though the scale
            // differs; null to 0 is a change.
            get { return Entity != null ? Entity.Crew : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.Crew, value))
                {
                    Entity.Crew = value;
                    RaisePropertyChanged(() => Crew);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationDetail.PAX"/>
        /// </summary>
        public decimal? PAX
        {
            get { return Entity != null ? Entity.PAX : default(decimal?); }
            set
            {
                // Uses the same numeric decimal comparison as Crew: 3 and 3.0 are equal, so there
                // is no notification.
                if (Entity != null && !Equals(Entity.PAX, value))
                {
                    Entity.PAX = value;
                    RaisePropertyChanged(() => PAX);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationDetail.PlkIdActivityStatus"/>
        /// </summary>
        public string PlkIdActivityStatus
        {
            get { return Entity != null ? Entity.PlkIdActivityStatus : default(string); }
            set
            {
                // Stored as given; nothing here derives it from the PosStatus fields.
                if (Entity != null && !Equals(Entity.PlkIdActivityStatus, value))
                {
                    Entity.PlkIdActivityStatus = value;
                    RaisePropertyChanged(() => PlkIdActivityStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationDetail.PortAgentMapped"/>
        /// </summary>
        public bool? PortAgentMapped
        {
            get { return Entity != null ? Entity.PortAgentMapped : default(bool?); }
            set
            {
                // As with the other mapped and added flags, null is a value of its own; the setter
                // does not turn it into false.
                if (Entity != null && !Equals(Entity.PortAgentMapped, value))
                {
                    Entity.PortAgentMapped = value;
                    RaisePropertyChanged(() => PortAgentMapped);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationDetail.PortAlertAdded"/>
        /// </summary>
        public bool? PortAlertAdded
        {
            get { return Entity != null ? Entity.PortAlertAdded : default(bool?); }
            set
            {
                // Stored as given; nothing in this class sets it from port alert data.
                if (Entity != null && !Equals(Entity.PortAlertAdded, value))
                {
                    Entity.PortAlertAdded = value;
                    RaisePropertyChanged(() => PortAlertAdded);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationDetail.PortCountryCode"/>
        /// </summary>
        public string PortCountryCode
        {
            get { return Entity != null ? Entity.PortCountryCode : default(string); }
            set
            {
                // Changing PortId does not update this country code.
                if (Entity != null && !Equals(Entity.PortCountryCode, value))
                {
                    Entity.PortCountryCode = value;
                    RaisePropertyChanged(() => PortCountryCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationDetail.PortId"/>
        /// </summary>
        public string PortId
        {
            get { return Entity != null ? Entity.PortId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PortId, value))
                {
                    Entity.PortId = value;
                    RaisePropertyChanged(() => PortId);
                    AddConditionalIsDirty();
                    // Raised last, after the entity write, the notification and the dirty call, so
                    // a handler reading PortId sees the new value. It is not raised when the id is
                    // unchanged or there is no entity.
                    PortIdChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationDetail.PortLocType"/>
        /// </summary>
        public string PortLocType
        {
            get { return Entity != null ? Entity.PortLocType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PortLocType, value))
                {
                    Entity.PortLocType = value;
                    RaisePropertyChanged(() => PortLocType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationDetail.PortName"/>
        /// </summary>
        public string PortName
        {
            get { return Entity != null ? Entity.PortName : default(string); }
            set
            {
                // PortName is stored apart from PortId, so the two can disagree if only one of
                // them is set.
                if (Entity != null && !Equals(Entity.PortName, value))
                {
                    Entity.PortName = value;
                    RaisePropertyChanged(() => PortName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationDetail.PortServiceMapped"/>
        /// </summary>
        public bool? PortServiceMapped
        {
            get { return Entity != null ? Entity.PortServiceMapped : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.PortServiceMapped, value))
                {
                    Entity.PortServiceMapped = value;
                    RaisePropertyChanged(() => PortServiceMapped);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationDetail.PosDate1"/>
        /// </summary>
        public DateTime? PosDate1
        {
            get { return Entity != null ? Entity.PosDate1 : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.PosDate1, value))
                {
                    Entity.PosDate1 = value;
                    RaisePropertyChanged(() => PosDate1);
                    AddConditionalIsDirty();
                    // Runs after the dirty call. The callback gets no argument, so a listener
                    // cannot tell which of the four dates moved unless it reads them.
                    OnDateChaged?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationDetail.PosDate2"/>
        /// </summary>
        public DateTime? PosDate2
        {
            get { return Entity != null ? Entity.PosDate2 : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.PosDate2, value))
                {
                    Entity.PosDate2 = value;
                    RaisePropertyChanged(() => PosDate2);
                    AddConditionalIsDirty();
                    OnDateChaged?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationDetail.PosDate3"/>
        /// </summary>
        public DateTime? PosDate3
        {
            get { return Entity != null ? Entity.PosDate3 : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.PosDate3, value))
                {
                    Entity.PosDate3 = value;
                    RaisePropertyChanged(() => PosDate3);
                    AddConditionalIsDirty();
                    OnDateChaged?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationDetail.PosDate4"/>
        /// </summary>
        public DateTime? PosDate4
        {
            get { return Entity != null ? Entity.PosDate4 : default(DateTime?); }
            set
            {
                // As with PosDate1 to 3, the callback runs only on a real change, so binding the
                // same value again does not fire it.
                if (Entity != null && !Equals(Entity.PosDate4, value))
                {
                    Entity.PosDate4 = value;
                    RaisePropertyChanged(() => PosDate4);
                    AddConditionalIsDirty();
                    OnDateChaged?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationDetail.PosId"/>
        /// </summary>
        public string PosId
        {
            get { return Entity != null ? Entity.PosId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PosId, value))
                {
                    Entity.PosId = value;
                    RaisePropertyChanged(() => PosId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationDetail.PosStatus1"/>
        /// </summary>
        public string PosStatus1
        {
            get { return Entity != null ? Entity.PosStatus1 : default(string); }
            set
            {
                // Status fields are plain strings with ordinal comparison; setting one does not
                // touch the date with the same number.
                if (Entity != null && !Equals(Entity.PosStatus1, value))
                {
                    Entity.PosStatus1 = value;
                    RaisePropertyChanged(() => PosStatus1);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationDetail.PosStatus2"/>
        /// </summary>
        public string PosStatus2
        {
            get { return Entity != null ? Entity.PosStatus2 : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PosStatus2, value))
                {
                    Entity.PosStatus2 = value;
                    RaisePropertyChanged(() => PosStatus2);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationDetail.PosStatus3"/>
        /// </summary>
        public string PosStatus3
        {
            get { return Entity != null ? Entity.PosStatus3 : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PosStatus3, value))
                {
                    Entity.PosStatus3 = value;
                    RaisePropertyChanged(() => PosStatus3);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationDetail.PosStatus4"/>
        /// </summary>
        public string PosStatus4
        {
            get { return Entity != null ? Entity.PosStatus4 : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PosStatus4, value))
                {
                    Entity.PosStatus4 = value;
                    RaisePropertyChanged(() => PosStatus4);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationDetail.PosTrade"/>
        /// </summary>
        public string PosTrade
        {
            get { return Entity != null ? Entity.PosTrade : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PosTrade, value))
                {
                    Entity.PosTrade = value;
                    RaisePropertyChanged(() => PosTrade);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationDetail.PosType"/>
        /// </summary>
        public string PosType
        {
            get { return Entity != null ? Entity.PosType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PosType, value))
                {
                    Entity.PosType = value;
                    RaisePropertyChanged(() => PosType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationDetail.PriorityId"/>
        /// </summary>
        public string PriorityId
        {
            get { return Entity != null ? Entity.PriorityId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PriorityId, value))
                {
                    Entity.PriorityId = value;
                    RaisePropertyChanged(() => PriorityId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationDetail.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity != null ? Entity.VesId : default(string); }
            set
            {
                // VesId changes raise no event; of the entity-backed ids, only PortId and VoyId
                // raise events of their own.
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationDetail.VoyCode"/>
        /// </summary>
        public string VoyCode
        {
            get { return Entity != null ? Entity.VoyCode : default(string); }
            set
            {
                // VoyCode, VoyId and VoyageNumber are set independently; setting one leaves the
                // others as they were.
                if (Entity != null && !Equals(Entity.VoyCode, value))
                {
                    Entity.VoyCode = value;
                    RaisePropertyChanged(() => VoyCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationDetail.VoyId"/>
        /// </summary>
        public string VoyId
        {
            get { return Entity != null ? Entity.VoyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VoyId, value))
                {
                    Entity.VoyId = value;
                    RaisePropertyChanged(() => VoyId);
                    AddConditionalIsDirty();
                    // VoyIdChanged is raised only here, after the dirty call and only when the id
                    // actually differs.
                    VoyIdChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationDetail.VoyageNumber"/>
        /// </summary>
        public int? VoyageNumber
        {
            get { return Entity != null ? Entity.VoyageNumber : default(int?); }
            set
            {
                // Nullable int compares by value; null to 0 counts as a change.
                if (Entity != null && !Equals(Entity.VoyageNumber, value))
                {
                    Entity.VoyageNumber = value;
                    RaisePropertyChanged(() => VoyageNumber);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Held on the view model only: it is not written to the entity and does not go through
        /// dirty tracking.
        /// </summary>
        private bool _isNoCharter;
        /// <summary>
        /// True when the port call has no charter.
        /// </summary>
        public bool IsNoCharter
        {
            get { return _isNoCharter; }
            set
            {
                if (Set(() => IsNoCharter, ref _isNoCharter, value))
                {
                    // Raised after Set has stored the flag, with this row as sender, so a handler
                    // can read IsNoCharter straight away.
                    IsNoCharterChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }
        /// <summary>
        /// Raised when the port changes, so the owner can load the port's default agents.
        /// </summary>
        public event EventHandler PortIdChanged;

        /// <summary>
        /// Raised when the voyage changes.
        /// </summary>
        public event EventHandler VoyIdChanged;

        /// <summary>
        /// Raised when IsNoCharter changes.
        /// </summary>
        public event EventHandler IsNoCharterChanged;

        /// <summary>
        /// Called when any of the four dates changes.
        /// </summary>
        public Action OnDateChaged { get; set; }

        private bool _isLinkSurveyService;
        /// <summary>
        /// True when a drydock survey or service can be linked to this port call.
        /// </summary>
        public bool IsLinkSurveyService
        {
            get { return _isLinkSurveyService; }
            // Set raises the change notification but makes no AddConditionalIsDirty call.
            set { Set(() => IsLinkSurveyService, ref _isLinkSurveyService, value); }
        }

        private bool _isMandatoryEtaEtc;
        /// <summary>
        /// True when the vessel's settings make the ETA (PosDate1) and ETC (PosDate3) mandatory.
        /// </summary>
        public bool IsMandatoryEtaEtc
        {
            get { return _isMandatoryEtaEtc; }
            // Changing the flag makes no dirty call. The ETA and ETC rules read it every time they
            // are evaluated, so its current value decides whether a blank date produces a message.
            set { Set(() => IsMandatoryEtaEtc, ref _isMandatoryEtaEtc, value); }
        }

        private bool _isPortPlanning;
        /// <summary>
        /// True when the row is edited in the advance port planning grid.
        /// </summary>
        public bool IsPortPlanning
        {
            get { return _isPortPlanning; }
            // InitialiseInternalLookups sets this from its argument; like the other view flags, it
            // has no dirty call.
            set { Set(() => IsPortPlanning, ref _isPortPlanning, value); }
        }

        private DateTime? _alertAcknowledgementStartDate;
        /// <summary>
        /// The date from which port alerts must be acknowledged.
        /// </summary>
        public DateTime? AlertAcknowledgementStartDate
        {
            get { return _alertAcknowledgementStartDate; }
            // Kept for bindings; nothing in this class compares port dates against it.
            set { Set(() => AlertAcknowledgementStartDate, ref _alertAcknowledgementStartDate, value); }
        }

        /// <summary>
        /// Held only on the view model; PortLocType is the value that reaches the entity.
        /// </summary>
        private PosActivityType _portCallLocTypeSelectedItem;
        /// <summary>
        /// The selected location type; selecting one sets PortLocType.
        /// </summary>
        public PosActivityType PortCallLocTypeSelectedItem
        {
            get { return _portCallLocTypeSelectedItem; }
            set
            {
                // A null selection is stored but leaves PortLocType unchanged. A non-null one
                // copies its Id through the PortLocType setter, which marks the row if the type
                // differs. Reselecting the current item does nothing, because Set reports no
                // change.
                if (Set(() => PortCallLocTypeSelectedItem, ref _portCallLocTypeSelectedItem, value) && value != null)
                {
                    PortLocType = value.Id;
                }
            }
        }

        /// <summary>
        /// The slot ids and types sit outside the entity. The lookup callbacks fill the ids, and
        /// UpdateAgentListForAdvPortPlanning reads all of them to rebuild the entity's agent list.
        /// </summary>
        private string _agent1Id;
        /// <summary>
        /// The company id of agent slot 1.
        /// </summary>
        public string Agent1Id
        {
            get { return _agent1Id; }
            // A change calls AddConditionalIsDirty even though the entity itself stays untouched
            // until the agent list is rebuilt.
            set { if (Set(() => Agent1Id, ref _agent1Id, value)) { AddConditionalIsDirty(); } }
        }

        private VesselAgentType? _agent1Type;
        /// <summary>
        /// The agent type of slot 1.
        /// </summary>
        public VesselAgentType? Agent1Type
        {
            get { return _agent1Type; }
            // Nullable so that an empty slot has no type; null to a value counts as a change.
            set { if (Set(() => Agent1Type, ref _agent1Type, value)) { AddConditionalIsDirty(); } }
        }

        /// <summary>
        /// The company lookup of agent slot 1; picking a company sets Agent1Id.
        /// </summary>
        public CompanyLookupControlViewModel Agent1Lookup { get; private set; }

        private string _agent2Id;
        /// <summary>
        /// The company id of agent slot 2.
        /// </summary>
        public string Agent2Id
        {
            // Slot 2 follows the slot 1 pattern; its id is written by Agent2Lookup's callback.
            get { return _agent2Id; }
            set { if (Set(() => Agent2Id, ref _agent2Id, value)) { AddConditionalIsDirty(); } }
        }

        private VesselAgentType? _agent2Type;
        /// <summary>
        /// The agent type of slot 2.
        /// </summary>
        public VesselAgentType? Agent2Type
        {
            get { return _agent2Type; }
            set { if (Set(() => Agent2Type, ref _agent2Type, value)) { AddConditionalIsDirty(); } }
        }

        /// <summary>
        /// The company lookup of agent slot 2; picking a company sets Agent2Id.
        /// </summary>
        public CompanyLookupControlViewModel Agent2Lookup { get; private set; }

        private string _agent3Id;
        /// <summary>
        /// The company id of agent slot 3.
        /// </summary>
        public string Agent3Id
        {
            get { return _agent3Id; }
            // Slot 3 is the last one; InitialiseInternalLookups ignores any agents beyond it.
            set { if (Set(() => Agent3Id, ref _agent3Id, value)) { AddConditionalIsDirty(); } }
        }

        private VesselAgentType? _agent3Type;
        /// <summary>
        /// The agent type of slot 3.
        /// </summary>
        public VesselAgentType? Agent3Type
        {
            get { return _agent3Type; }
            set { if (Set(() => Agent3Type, ref _agent3Type, value)) { AddConditionalIsDirty(); } }
        }

        /// <summary>
        /// The company lookup of agent slot 3; picking a company sets Agent3Id.
        /// </summary>
        public CompanyLookupControlViewModel Agent3Lookup { get; private set; }

        #endregion

        #region Methods

        /// <summary>
        /// Makes the ETA and ETC mandatory when IsMandatoryEtaEtc is set.
        /// </summary>
        public void CreateValidationsForEtaEtcDates()
        {
            // Each rule is a delegate evaluated again on each validation. It returns the message
            // only when the flag is on and the date is empty, and string.Empty otherwise. Example:
            // IsMandatoryEtaEtc true with PosDate1 null gives "ETA cannot be blank."; the flag
            // false with PosDate1 null gives string.Empty.
            AddPropertyValidation(() => PosDate1, () => IsMandatoryEtaEtc && !PosDate1.HasValue ? "ETA cannot be blank." : string.Empty);
            // Only PosDate1 and PosDate3 get rules here; PosDate2 and PosDate4 have none.
            AddPropertyValidation(() => PosDate3, () => IsMandatoryEtaEtc && !PosDate3.HasValue ? "ETC cannot be blank." : string.Empty);
        }

        /// <summary>
        /// Sets up the three agent lookups, filling them from the given agents (slot order), and
        /// whether the row is edited in port planning.
        /// </summary>
        public void InitialiseInternalLookups(List<AgentDetail> agents, bool isPortPlanning)
        {
            IsPortPlanning = isPortPlanning;
            // Each call builds three new lookups, so earlier selections are lost. The callback
            // copies the picked company's id into the slot; a null pick or a null entity sets the
            // id to null.
            Agent1Lookup = new CompanyLookupControlViewModel(NavigationContext, null, x => Agent1Id = x?.Entity?.CompanyId);
            Agent2Lookup = new CompanyLookupControlViewModel(NavigationContext, null, x => Agent2Id = x?.Entity?.CompanyId);
            // Slot 3 gets a callback of the same shape; the three callbacks differ only in which
            // id they write.
            Agent3Lookup = new CompanyLookupControlViewModel(NavigationContext, null, x => Agent3Id = x?.Entity?.CompanyId);
            // An explicit list takes priority; null falls back to the entity's AgentDetailList,
            // and if both are null no slot is filled.
            List<AgentDetail> list = agents ?? AgentDetailList;
            if (list != null)
            {
                // The array order maps list index 0, 1 and 2 to slots 1, 2 and 3.
                CompanyLookupControlViewModel[] lookups = { Agent1Lookup, Agent2Lookup, Agent3Lookup };
                // At most three agents are used, in list order. With four agents the fourth is
                // ignored; with two, slot 3 gets no selection and its type stays as it was.
                for (int i = 0; i < list.Count && i < 3; i++)
                {
                    // A null entry in the list would throw a NullReferenceException when its
                    // fields are read on the next line.
                    AgentDetail agent = list[i];
                    // The selection is rebuilt from the stored agent fields, so the name, address
                    // and telephone show without a search. This loop sets only the selection and
                    // the type, never an AgentNId directly.
                    lookups[i].SelectedItem = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse { CompanyId = agent.AgentId, CompanyName = agent.AgentName, Address = agent.AgentAddress, Telephone = agent.Telephone });
                    // Types go through their setters, so a type that differs from the current one
                    // calls AddConditionalIsDirty.
                    if (i == 0) { Agent1Type = agent.AgentType; } else if (i == 1) { Agent2Type = agent.AgentType; } else { Agent3Type = agent.AgentType; }
                }
            }
        }

        /// <summary>
        /// Writes the filled agent slots into AgentDetailList, in slot order, before saving.
        /// </summary>
        public void UpdateAgentListForAdvPortPlanning()
        {
            // Built fresh on every call; the old list is replaced, not edited.
            var agents = new List<AgentDetail>();
            foreach (var slot in new[] { Tuple.Create(Agent1Id, Agent1Type, Agent1Lookup), Tuple.Create(Agent2Id, Agent2Type, Agent2Lookup), Tuple.Create(Agent3Id, Agent3Type, Agent3Lookup) })
            {
                // A slot counts only when its id has non-whitespace text, and blank slots are
                // skipped, so the list is compacted. Example: slot 1 blank and slots 2 and 3
                // filled gives a two-item list, and a later InitialiseInternalLookups puts the old
                // slot 2 agent into slot 1.
                if (!string.IsNullOrWhiteSpace(slot.Item1))
                {
                    // Name, address and telephone come from the lookup's current selection; with
                    // no lookup or no selection they are null, while the id and type are still
                    // saved.
                    CompanySearchResponse company = slot.Item3?.SelectedItem?.Entity;
                    // AgentType is copied from the nullable slot type, so a filled id with no
                    // chosen type is saved with a null type.
                    agents.Add(new AgentDetail { AgentId = slot.Item1, AgentType = slot.Item2, AgentName = company?.CompanyName, AgentAddress = company?.Address, Telephone = company?.Telephone });
                }
            }
            // When an entity is present this is always a new list reference, so the
            // AgentDetailList setter raises its notification and calls AddConditionalIsDirty even
            // if the agents are the same.
            AgentDetailList = agents;
        }
        #endregion
    }
}
