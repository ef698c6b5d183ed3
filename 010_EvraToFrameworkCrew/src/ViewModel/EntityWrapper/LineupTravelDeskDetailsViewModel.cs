/*
 * Wraps a LineupTravelDeskDetails entity so a view can bind to it. Each entity value has a
 * property that reads through Entity, falling back to null, false or 0 when there is no entity. A
 * write stores the value only when it differs, calls AddConditionalIsDirty on a change, and raises
 * PropertyChanged on every set while an entity exists. Constructors hand the entity and navigation
 * context to the base and then run OnInitialised, which prepares the VChat collection and builds
 * the combined cell-manager text. Two lazily created commands load data on demand: one fetches
 * lineup change logs plus their audit event descriptions, the other loads the lineup's messaging
 * channels once. Cleanup releases the collections, cached lists and commands before the base
 * cleanup runs.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.CrewCompliance;
using EvraTo.Framework.Common.Model.VChat;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.Model;
using Unity = Microsoft.Practices.Unity;

namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper
{
    public class LineupTravelDeskDetailsViewModel : BaseEntityWrapper<LineupTravelDeskDetails>
    {
        #region Private Members        
        /// <summary>
        /// Raw change-log rows from the last GetCrewTrainingMatrixComplianceDetailsChangeLogAsync
        /// call. ShowAuditLogs turns them into TravelDetailLogsCollection.
        /// </summary>
        private List<CrewTrainingMatrixComplianceDetailsChangeLogResponse> _complianceDetailsChangeLogs;
        /// <summary>
        /// Audit event details for the distinct CleIds of the change logs. ShowAuditLogs looks
        /// these up to fill each row's CleDescription.
        /// </summary>
        private List<CRWAuditLogEventResponse> _crewAuditLogEvent;
        /// <summary>
        /// Set only by the constructor that takes an omniUserId. It is compared against each
        /// channel's ReadBy list to decide IsNewMessagePresent.
        /// </summary>
        private string _omniUserId;
        /// <summary>
        /// Held only on this wrapper, not on the entity, so setting it never goes through the
        /// entity dirty tracking used by the pass-through properties.
        /// </summary>
        private int _serialNumber;
        /// <summary>
        /// Replaced with a new collection each time ShowAuditLogs finds logs.
        /// </summary>
        private SpecialisedObservableCollection<CrewTrainingMatrixComplianceDetailsChangeLogResponseViewModel> _travelDetailLogsCollection;
        /// <summary>
        /// Filled by ChannelsWithTagsAsync. It is loaded only while empty, so its contents act as a
        /// cache for the channel list.
        /// </summary>
        private SpecialisedObservableCollection<VChatMessagesResponseViewModel> _lineupVChatDetails;
        /// <summary>
        /// Computed once in OnInitialised from CmpCellDescription and Entity.CmpCellManager.
        /// </summary>
        private string _cmpCellManagerDescription;
        /// <summary>
        /// Both command fields are created on first access by their getters and reset to null in
        /// Cleanup.
        /// </summary>
        private RelayCommand _showTravelLogsCommand;
        private RelayCommand _showVChatCommand;
        #endregion
        #region Properties
        /// <summary>
        /// Pattern shared by every entity property below: the getter returns null when Entity is
        /// null, and the setter does nothing at all without an entity. With an entity, only a
        /// differing value is written and triggers AddConditionalIsDirty. PropertyChanged is raised
        /// even when the value was equal.
        /// </summary>
        public string VesselId
        {
            get { return Entity != null ? Entity.VesselId : null; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.VesselId, value))
                    {
                        Entity.VesselId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=> VesselId);
                }
            }
        }
        public string VesselName
        {
            get { return Entity != null ? Entity.VesselName : null; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.VesselName, value))
                    {
                        Entity.VesselName = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=> VesselName);
                }
            }
        }
        /// <summary>
        /// Also used as the LINEUP tag value when ChannelsWithTagsAsync queries channels.
        /// ShowAuditLogs reads Entity.LineupId directly instead of this property.
        /// </summary>
        public string LineupId
        {
            get { return Entity != null ? Entity.LineupId : null; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.LineupId, value))
                    {
                        Entity.LineupId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=> LineupId);
                }
            }
        }
        public string LineupName
        {
            get { return Entity != null ? Entity.LineupName : null; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.LineupName, value))
                    {
                        Entity.LineupName = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=> LineupName);
                }
            }
        }
        public string PortId
        {
            get { return Entity != null ? Entity.PortId : null; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.PortId, value))
                    {
                        Entity.PortId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=> PortId);
                }
            }
        }
        public string PortDescription
        {
            get { return Entity != null ? Entity.PortDescription : null; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.PortDescription, value))
                    {
                        Entity.PortDescription = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=> PortDescription);
                }
            }
        }
        public string AirportShortCode
        {
            get { return Entity != null ? Entity.AirportShortCode : null; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.AirportShortCode, value))
                    {
                        Entity.AirportShortCode = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=> AirportShortCode);
                }
            }
        }
        public string AirportDescription
        {
            get { return Entity != null ? Entity.AirportDescription : null; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.AirportDescription, value))
                    {
                        Entity.AirportDescription = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=> AirportDescription);
                }
            }
        }
        /// <summary>
        /// Nullable date properties return default(DateTime?), that is null, when there is no
        /// entity, so a missing entity and a missing date look the same to a binding.
        /// </summary>
        public DateTime? ArrivalDate
        {
            get { return Entity == null ? default(DateTime?) : Entity.ArrivalDate; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.ArrivalDate, value))
                    {
                        Entity.ArrivalDate = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=> ArrivalDate);
                }
            }
        }
        public DateTime? DepartureDate
        {
            get { return Entity == null ? default(DateTime?) : Entity.DepartureDate; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.DepartureDate, value))
                    {
                        Entity.DepartureDate = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=> DepartureDate);
                }
            }
        }
        /// <summary>
        /// A nullable count, so null without an entity is distinct from a real count of 0.
        /// </summary>
        public int? CrewLineupDocCount
        {
            get { return Entity == null ? default(int?) : Entity.CrewLineupDocCount; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewLineupDocCount, value))
                    {
                        Entity.CrewLineupDocCount = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=> CrewLineupDocCount);
                }
            }
        }
        public String Agent
        {
            get { return Entity != null ? Entity.Agent : null; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.Agent, value))
                    {
                        Entity.Agent = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=> Agent);
                }
            }
        }
        public String PortUpdatedBy
        {
            get { return Entity != null ? Entity.PortUpdatedBy : null; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.PortUpdatedBy, value))
                    {
                        Entity.PortUpdatedBy = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=> PortUpdatedBy);
                }
            }
        }
        public DateTime? PortUpdatedOn
        {
            get { return Entity == null ? default(DateTime?) : Entity.PortUpdatedOn; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.PortUpdatedOn, value))
                    {
                        Entity.PortUpdatedOn = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=> PortUpdatedOn);
                }
            }
        }
        public String TravelRequestedBy
        {
            get { return Entity != null ? Entity.TravelRequestedBy : null; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.TravelRequestedBy, value))
                    {
                        Entity.TravelRequestedBy = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=> TravelRequestedBy);
                }
            }
        }
        public DateTime? TravelRequestedOn
        {
            get { return Entity == null ? default(DateTime?) : Entity.TravelRequestedOn; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.TravelRequestedOn, value))
                    {
                        Entity.TravelRequestedOn = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=> TravelRequestedOn);
                }
            }
        }
        /// <summary>
        /// Only ever written through this setter or the entity. Loading channels in
        /// ChannelsWithTagsAsync does not change it.
        /// </summary>
        public int? VChatCount
        {
            get { return Entity == null ? default(Int32?) : Entity.VChatCount; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.VChatCount, value))
                    {
                        Entity.VChatCount = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => VChatCount);
                }
            }
        }
        /// <summary>
        /// Acts as a gate: ShowAuditLogs fetches nothing unless this is true and the entity has a
        /// non-blank LineupId.
        /// </summary>
        public bool IsLogsAvailableForLineUp
        {
            get { return Entity != null ? Entity.IsLogsAvailableForLineUp : false; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.IsLogsAvailableForLineUp, value))
                    {
                        Entity.IsLogsAvailableForLineUp = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=> IsLogsAvailableForLineUp);
                }
            }
        }
        public bool IsLineupHistorical
        {
            get { return Entity != null ? Entity.IsLineupHistorical : false; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.IsLineupHistorical, value))
                    {
                        Entity.IsLineupHistorical = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=> IsLineupHistorical);
                }
            }
        }

        /// <summary>
        /// The onsigner and offsigner totals are non-nullable and fall back to 0 without an entity.
        /// Nothing here checks that the completed, in-progress and missing parts add up to the
        /// total.
        /// </summary>
        public int TotalOnsigners
        {
            get { return Entity != null ? Entity.TotalOnsigners : 0; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.TotalOnsigners, value))
                    {
                        Entity.TotalOnsigners = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=> TotalOnsigners);
                }
            }
        }

        public int TotalOnsignersTravelProcessCompleted
        {
            get { return Entity != null ? Entity.TotalOnsignersTravelProcessCompleted : 0; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.TotalOnsignersTravelProcessCompleted, value))
                    {
                        Entity.TotalOnsignersTravelProcessCompleted = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=> TotalOnsignersTravelProcessCompleted);
                }
            }
        }

        public int TotalOnsignersTravelProcessInprogress
        {
            get { return Entity != null ? Entity.TotalOnsignersTravelProcessInprogress : 0; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.TotalOnsignersTravelProcessInprogress, value))
                    {
                        Entity.TotalOnsignersTravelProcessInprogress = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=> TotalOnsignersTravelProcessInprogress);
                }
            }
        }

        public int TotalOnsignersTravelProcessMissing
        {
            get { return Entity != null ? Entity.TotalOnsignersTravelProcessMissing : 0; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.TotalOnsignersTravelProcessMissing, value))
                    {
                        Entity.TotalOnsignersTravelProcessMissing = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=> TotalOnsignersTravelProcessMissing);
                }
            }
        }

        public int TotalOffsigners
        {
            get { return Entity != null ? Entity.TotalOffsigners : 0; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.TotalOffsigners, value))
                    {
                        Entity.TotalOffsigners = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=> TotalOffsigners);
                }
            }
        }

        public int TotalOffsignersTravelProcessCompleted
        {
            get { return Entity != null ? Entity.TotalOffsignersTravelProcessCompleted : 0; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.TotalOffsignersTravelProcessCompleted, value))
                    {
                        Entity.TotalOffsignersTravelProcessCompleted = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=> TotalOffsignersTravelProcessCompleted);
                }
            }
        }

        public int TotalOffsignersTravelProcessInprogress
        {
            get { return Entity != null ? Entity.TotalOffsignersTravelProcessInprogress : 0; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.TotalOffsignersTravelProcessInprogress, value))
                    {
                        Entity.TotalOffsignersTravelProcessInprogress = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=> TotalOffsignersTravelProcessInprogress);
                }
            }
        }

        public int TotalOffsignersTravelProcessMissing
        {
            get { return Entity != null ? Entity.TotalOffsignersTravelProcessMissing : 0; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.TotalOffsignersTravelProcessMissing, value))
                    {
                        Entity.TotalOffsignersTravelProcessMissing = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=> TotalOffsignersTravelProcessMissing);
                }
            }
        }

        public string TravelCluster
        {
            get { return Entity != null ? Entity.TravelCluster : null; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.TravelCluster, value))
                    {
                        Entity.TravelCluster = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=> TravelCluster);
                }
            }
        }

        /// <summary>
        /// Falls back to false without an entity, like the other bool properties.
        /// </summary>
        public bool IsFly2CEnable
        {
            get { return Entity != null ? Entity.IsFly2CEnable : false; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.IsFly2CEnable, value))
                    {
                        Entity.IsFly2CEnable = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=> IsFly2CEnable);
                }
            }
        }
        public DateTime? LineupCreatedOn
        {
            get { return Entity == null ? default(DateTime?) : Entity.LineupCreatedOn; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.LineupCreatedOn, value))
                    {
                        Entity.LineupCreatedOn = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=> LineupCreatedOn);
                }
            }
        }

        public string LineupCreatedBy
        {
            get { return Entity != null ? Entity.LineupCreatedBy : null; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.LineupCreatedBy, value))
                    {
                        Entity.LineupCreatedBy = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(()=> LineupCreatedBy);
                }
            }
        }

        /// <summary>
        /// CmpCellManagerDescription is derived from this value only in OnInitialised, so setting
        /// it later leaves the combined text unchanged.
        /// </summary>
        public string CmpCellDescription
        {
            get { return Entity != null ? Entity.CmpCellDescription : null; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CmpCellDescription, value))
                    {
                        Entity.CmpCellDescription = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CmpCellDescription);
                }
            }
        }
        #endregion
        #region Constructor
        /// <summary>
        /// Delegates with isStartMarkingDirty = true.
        /// </summary>
        public LineupTravelDeskDetailsViewModel(LineupTravelDeskDetails entity, INavigationContext context)
            : this(entity, context, true)
        {
        }        
        /// <summary>
        /// Wraps an existing entity. The third base argument is false here, whereas the
        /// context-only constructor passes true together with a new entity.
        /// </summary>
        public LineupTravelDeskDetailsViewModel(LineupTravelDeskDetails entity, INavigationContext context, bool isStartMarkingDirty)
            : base(entity, context, false, isStartMarkingDirty, true)
        {
            OnInitialised();
        }
        /// <summary>
        /// Delegates with isStartMarkingDirty = true and a freshly created entity.
        /// </summary>
        public LineupTravelDeskDetailsViewModel(INavigationContext context)
            : this(context, true)
        {
        }        
        /// <summary>
        /// Builds a new empty LineupTravelDeskDetails, so every string property starts null and
        /// OnInitialised leaves CmpCellManagerDescription null.
        /// </summary>
        public LineupTravelDeskDetailsViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new LineupTravelDeskDetails(), context, true, isStartMarkingDirty, true)
        {
            OnInitialised();
        }
        /// <summary>
        /// Skips OnInitialised, so LineupVChatDetails stays null until ChannelsWithTagsAsync
        /// creates it, and CmpCellManagerDescription is never computed.
        /// </summary>
        public LineupTravelDeskDetailsViewModel()
            : base()
        {

        }
        #endregion

        /// <summary>
        /// Runs at the end of every constructor except the parameterless one.
        /// </summary>
        private void OnInitialised()
        {
            LineupVChatDetails = new SpecialisedObservableCollection<VChatMessagesResponseViewModel>();
            // Three outcomes. With manager "M1" and description "Deck", the result is "Cell
            // Manager - M1\nDeck". With a blank manager, it is "Cell Manager - Missing\nDeck".
            // With a blank description, CmpCellDescription is returned unchanged, whatever the
            // manager is.
            CmpCellManagerDescription = !string.IsNullOrWhiteSpace(CmpCellDescription) && Entity != null && !string.IsNullOrWhiteSpace(Entity.CmpCellManager) ?
                                              "Cell Manager - " + Entity.CmpCellManager + "\n" + CmpCellDescription : (
                                              !string.IsNullOrWhiteSpace(CmpCellDescription) && Entity != null && string.IsNullOrWhiteSpace(Entity.CmpCellManager) ? 
                                              "Cell Manager - Missing\n" + CmpCellDescription : CmpCellDescription);
        }
        public int SerialNumber
        {
            get
            {
                return _serialNumber;
            }
            set
            {
                // The explicit int type argument is only a generic hint; it behaves like the other
                // Set calls in this class.
                Set<int>(() => SerialNumber, ref _serialNumber, value);
            }
        }
        /// <summary>
        /// Null until the first successful log load in ShowAuditLogs. Later loads replace it with a
        /// new collection rather than clearing it.
        /// </summary>
        public SpecialisedObservableCollection<CrewTrainingMatrixComplianceDetailsChangeLogResponseViewModel> TravelDetailLogsCollection
        {
            get
            {
                return _travelDetailLogsCollection;
            }
            set
            {
                Set(() => TravelDetailLogsCollection, ref _travelDetailLogsCollection, value);
            }
        }
        public SpecialisedObservableCollection<VChatMessagesResponseViewModel> LineupVChatDetails
        {
            get
            {
                return _lineupVChatDetails;
            }
            set
            {
                Set(() => LineupVChatDetails, ref _lineupVChatDetails, value);
            }
        }
        /// <summary>
        /// Settable from outside, but inside this class it is assigned only by OnInitialised.
        /// </summary>
        public string CmpCellManagerDescription
        {
            get
            {
                return _cmpCellManagerDescription;
            }
            set
            {
                Set(() => CmpCellManagerDescription, ref _cmpCellManagerDescription, value);
            }
        }
        /// <summary>
        /// Lazily creates the command on first read and reuses it afterwards. No canExecute
        /// delegate is supplied, so it is always executable.
        /// </summary>
        public RelayCommand ShowTravelLogsCommand
        {
            get
            {
                return _showTravelLogsCommand ?? (_showTravelLogsCommand = new RelayCommand(ShowAuditLogs));
            }
        }
        /// <summary>
        /// Same lazy creation as ShowTravelLogsCommand, bound to ShowVChat.
        /// </summary>
        public RelayCommand ShowVChatCommand
        {
            get
            {
                return _showVChatCommand ?? (_showVChatCommand = new RelayCommand(ShowVChat));
            }
        }

        /// <summary>
        /// The only constructor that records the user id, so channel read state is compared against
        /// a real id only when this one was used.
        /// </summary>
        public LineupTravelDeskDetailsViewModel(LineupTravelDeskDetails entity, string omniUserId, INavigationContext context, bool isStartMarkingDirty) : base(entity, context, false, isStartMarkingDirty, true)
        {
            _omniUserId = omniUserId;
            OnInitialised();
        }

        private void ShowVChat()
        {
            // Starts the async load without awaiting it, so the command returns before any
            // channels arrive.
            ChannelsWithTagsAsync();
        }

        /// <summary>
        /// Loads channels only while LineupVChatDetails is empty. The first successful load caches
        /// them, and later clicks do nothing. A call that returns no channels leaves the collection
        /// empty, so the next click queries again.
        /// </summary>
        private async void ChannelsWithTagsAsync()
        {
            // Needed for the parameterless constructor, which never runs OnInitialised.
            if (LineupVChatDetails == null)
            {
                LineupVChatDetails = new SpecialisedObservableCollection<VChatMessagesResponseViewModel>();
            }
            if (!LineupVChatDetails.Any())
            {
                // Marks the collection busy for the whole request. The mark is removed after the
                // results are added.
                LineupVChatDetails.AddIsBusy();
                // Filters channels to those whose task tag LINEUP equals this lineup's LineupId.
                var tags = new List<KeyValueTagRequest>
                {
                    new KeyValueTagRequest
                    {
                        Key = "LINEUP",
                        Value = LineupId
                    }
                };
                // Asks for messaging channels only, on page 1 with a page size of 10000, so the
                // whole set is expected to come back in a single page.
                ChannelsWithTagsRequest request = new ChannelsWithTagsRequest
                {
                    Tags = new[] { new KeyValueChannelTags { Key = "CHANNELTYPE", Value = "MESSAGING" } },
                    TaskTags = tags.ToArray(),
                    PageNumber = 1,
                    PageSize = 10000
                };

                // The token comes from CreateCurrentCancelationToken on the base.
                var response = await VMService.DataService.VChatServiceAPI.GetChannelsWithTags(request, CreateCurrentCancelationToken());
                // Every level of the nested response is checked before iterating, and an empty
                // result adds nothing.
                if (response != null && response.Result != null && response.Result.Result != null && response.Result.Result.Any())
                {
                    foreach (var messageResponse in response.Result.Result)
                    {
                        // Each channel becomes one view model. The title is the value of the
                        // channel's first label. IsNewMessagePresent is true when there is no last
                        // message, its ReadBy is null or empty, or ReadBy lacks _omniUserId. For
                        // example, ReadBy ["u1","u2"] with id "u3" gives true.
                        LineupVChatDetails.Add(new VChatMessagesResponseViewModel(new VChatMessagesResponse()
                        {
                            ChannelId = messageResponse.ChannelId,
                            VChatTitle = messageResponse.Labels.FirstOrDefault().Value,
                            IsNewMessagePresent = messageResponse.LastMessages == null || messageResponse.LastMessages.ReadBy == null || !messageResponse.LastMessages.ReadBy.Any() || !messageResponse.LastMessages.ReadBy.Contains(_omniUserId) ? true : false
                        }, NavigationContext, false));
                    }
                }
                // Runs whether or not channels were found, so the busy mark is cleared on an empty
                // result too.
                LineupVChatDetails.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Loads the lineup's change logs and shows them in TravelDetailLogsCollection, each row
        /// with the description of its audit event.
        /// </summary>
        private async void ShowAuditLogs()
        {
            // Both conditions must hold; otherwise the command does nothing and the collection
            // keeps whatever it held.
            if (IsLogsAvailableForLineUp && !string.IsNullOrWhiteSpace(Entity.LineupId))
            {
                // Busy is set on this view model itself, unlike the VChat load, which marks its
                // collection.
                AddIsBusy();

                // After this await, both _complianceDetailsChangeLogs and, when there were logs,
                // _crewAuditLogEvent hold the latest fetched data.
                await GetCrewTrainingMatrixComplianceDetailsChangeLogAsync(Entity.LineupId, CreateCurrentCancelationToken());

                // Busy is cleared before the rows are built, so the collection fills after the
                // indicator goes away.
                RemoveIsBusy();
                // When no logs come back, TravelDetailLogsCollection is not replaced and still
                // shows any earlier result.
                if (_complianceDetailsChangeLogs != null && _complianceDetailsChangeLogs.Any())
                {
                    TravelDetailLogsCollection = new SpecialisedObservableCollection<CrewTrainingMatrixComplianceDetailsChangeLogResponseViewModel>();
                    _complianceDetailsChangeLogs.ForEach(item => {
                        // Matches on CleId. A log with CleId "A" takes the CleDescription of the
                        // first audit event whose CleId is "A", or null when no event matches or
                        // no events were loaded. The description is written onto the shared log
                        // item itself.
                        item.CleDescription = _crewAuditLogEvent != null && _crewAuditLogEvent.Any(x => x.CleId == item.CleId) ? _crewAuditLogEvent.FirstOrDefault(x => x.CleId == item.CleId).CleDescription : null;
                        TravelDetailLogsCollection.Add(new CrewTrainingMatrixComplianceDetailsChangeLogResponseViewModel(item, NavigationContext, false));
                        });
                }
            }
        }

        /// <summary>
        /// Fetches the change logs for one lineup, then the audit event details for the CleIds they
        /// reference. Results go to the two private list fields rather than being returned.
        /// </summary>
        private async Task GetCrewTrainingMatrixComplianceDetailsChangeLogAsync(string lineupLid, CancellationToken token)
        {
            // A blank id sends no request, and both fields keep their previous contents.
            if (!string.IsNullOrWhiteSpace(lineupLid))
            {
                // Narrows the query to the LINEUP audit event type, the LINEUP match type, and
                // this single lineup id as the match id.
                CrewTrainingMatrixComplianceDetailsChangeLogRequest request = new CrewTrainingMatrixComplianceDetailsChangeLogRequest
                {
                    EventTypeIds = new List<string>
                    {
                        EnumsHelper.GetKeyValue(CrewAuditLogEventType.LINEUP)
                    },
                    FkMatchTypeIds = new List<string>
                    {
                        EnumsHelper.GetKeyValue(CrewingLogDetailsType.LINEUP)
                    },
                    FkMatchIds = new List<string>
                    {
                         lineupLid
                    }
                };

                // On cancellation the exception is swallowed and the assignment is skipped, so
                // _complianceDetailsChangeLogs keeps its previous value and the code below runs on
                // that.
                try
                {
                    _complianceDetailsChangeLogs = await VMService.DataService.CrewComplianceAPI.GetGenericLogsForTablesByMatchType(request, token);
                }
                catch (OperationCanceledException) { }

                // The audit lookup happens only when logs exist. Duplicate CleIds are collapsed
                // first: logs with CleIds A, A, B send the request [A, B].
                if(_complianceDetailsChangeLogs != null && _complianceDetailsChangeLogs.Any())
                {
                    await Task.WhenAll(GetCrewAuditLogEventDetailsAsync(_complianceDetailsChangeLogs.Select(x => x.CleId).Distinct().ToList(), token));
                }
            }
        }

        /// <summary>
        /// Stores the details for the given CleIds in _crewAuditLogEvent. Nothing is requested for
        /// a null or empty list.
        /// </summary>
        private async Task GetCrewAuditLogEventDetailsAsync(List<string> CleIdList, CancellationToken token)
        {
            if(CleIdList != null && CleIdList.Any())
            {
                var request = new CRWAuditLogEventRequest
                {
                    CleIds = CleIdList
                };

                // Cancellation is swallowed here as well, leaving _crewAuditLogEvent as it was
                // before the call.
                try
                {
                   _crewAuditLogEvent = await VMService.DataService.CrewAPI.GetCrewAuditLogEventDetails(request, token);
                }
                catch (OperationCanceledException) { }
            }
        }

        /// <summary>
        /// Releases what this view model owns: both observable collections get their own Cleanup,
        /// the cached lists are cleared, and every field is nulled. The base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            // The check goes through the property, but the cleanup and reset act on the backing
            // field, so no PropertyChanged is raised for the removal.
            if (TravelDetailLogsCollection != null)
            {
                _travelDetailLogsCollection.Cleanup();
                _travelDetailLogsCollection = null;
            }
            // The lists are cleared before being dropped, so any other holder of the same list
            // instance also sees it emptied.
            if (_complianceDetailsChangeLogs != null)
            {
                _complianceDetailsChangeLogs.Clear();
                _complianceDetailsChangeLogs = null;
            }
            if (_crewAuditLogEvent != null)
            {
                _crewAuditLogEvent.Clear();
                _crewAuditLogEvent = null;
            }
            // After this, a later ChannelsWithTagsAsync would find LineupVChatDetails null and
            // create a fresh collection.
            if (_lineupVChatDetails != null)
            {
                _lineupVChatDetails.Cleanup();
                _lineupVChatDetails = null;
            }
            // Dropping the commands means a later read of either command property would build a
            // new RelayCommand.
            _showVChatCommand = null;
            _showTravelLogsCommand = null;
            base.Cleanup();
        }
    }
}
