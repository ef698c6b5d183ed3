/*
 * Wraps a lineup entity for binding. Most properties read through to the wrapped entity, and on a
 * real change they write to it, raise a change notice and call AddConditionalIsDirty. While no
 * entity is set, as after the parameterless constructor, those getters return their type's default
 * and their setters do nothing. Arrival and departure times, the onsigner and offsigner wrapper
 * lists and the travel counts are kept in the view model's own fields, not on the entity. The
 * counts stay zero until CalculateTravelSummaryCounts runs over the current lists, so it must run
 * again after either list is replaced or edited.
 */
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A lineup detail, as its views show and edit it.
    /// </summary>
    public class LineupDetailViewModel : BaseEntityWrapper<LineupDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity. It passes false as the third base argument, where the
        /// new-record constructor passes true, and lets the caller choose whether a delete asks for
        /// confirmation.
        /// </summary>
        public LineupDetailViewModel(LineupDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty lineup detail; the caller fills it in.
        /// </summary>
        public LineupDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new LineupDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Leaves Entity unset, so until one is assigned each entity-backed getter returns its
        /// default and each setter ignores the write.
        /// </summary>
        public LineupDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="LineupDetail.AgentId"/>
        /// </summary>
        public string AgentId
        {
            // This is the pattern shared by the entity-backed properties below. The getter guards
            // a missing entity, and the setter compares through static Equals, so a repeated
            // value, including null over null, changes nothing and marks nothing dirty.
            get { return Entity != null ? Entity.AgentId : default(string); }
            set
            {
                // Strings compare by text here, so assigning the same agent id again is a no-op.
                if (Entity != null && !Equals(Entity.AgentId, value))
                {
                    Entity.AgentId = value;
                    RaisePropertyChanged(() => AgentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupDetail.AgentName"/>
        /// </summary>
        public string AgentName
        {
            get { return Entity != null ? Entity.AgentName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AgentName, value))
                {
                    Entity.AgentName = value;
                    RaisePropertyChanged(() => AgentName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupDetail.ArrivalDate"/>
        /// </summary>
        public DateTime? ArrivalDate
        {
            get { return Entity != null ? Entity.ArrivalDate : default(DateTime?); }
            set
            {
                // Nullable dates compare by value through Equals. Changing this date does not set
                // IsCrewDateChanges; only the ArrivalTime and DepartureTime setters do that.
                if (Entity != null && !Equals(Entity.ArrivalDate, value))
                {
                    Entity.ArrivalDate = value;
                    RaisePropertyChanged(() => ArrivalDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupDetail.DepartureDate"/>
        /// </summary>
        public DateTime? DepartureDate
        {
            get { return Entity != null ? Entity.DepartureDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.DepartureDate, value))
                {
                    Entity.DepartureDate = value;
                    RaisePropertyChanged(() => DepartureDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupDetail.LineupActive"/>
        /// </summary>
        public bool LineupActive
        {
            // Without an entity this reads false.
            get { return Entity != null ? Entity.LineupActive : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.LineupActive, value))
                {
                    Entity.LineupActive = value;
                    RaisePropertyChanged(() => LineupActive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupDetail.LineupId"/>
        /// </summary>
        public string LineupId
        {
            get { return Entity != null ? Entity.LineupId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.LineupId, value))
                {
                    Entity.LineupId = value;
                    RaisePropertyChanged(() => LineupId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupDetail.LineupMemoDetails"/>
        /// </summary>
        public List<MemoDetail> LineupMemoDetails
        {
            get { return Entity != null ? Entity.LineupMemoDetails : default(List<MemoDetail>); }
            set
            {
                // List<T> does not override Equals, so this compares references. Editing the
                // current list in place and assigning it back raises nothing and marks nothing
                // dirty; only a different list instance counts as a change.
                if (Entity != null && !Equals(Entity.LineupMemoDetails, value))
                {
                    Entity.LineupMemoDetails = value;
                    RaisePropertyChanged(() => LineupMemoDetails);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupDetail.LineupName"/>
        /// </summary>
        public string LineupName
        {
            get { return Entity != null ? Entity.LineupName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.LineupName, value))
                {
                    Entity.LineupName = value;
                    RaisePropertyChanged(() => LineupName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupDetail.LineupNotes"/>
        /// </summary>
        public string LineupNotes
        {
            get { return Entity != null ? Entity.LineupNotes : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.LineupNotes, value))
                {
                    Entity.LineupNotes = value;
                    RaisePropertyChanged(() => LineupNotes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupDetail.OffSigners"/>
        /// </summary>
        public List<LineupCrewDetail> OffSigners
        {
            get { return Entity != null ? Entity.OffSigners : default(List<LineupCrewDetail>); }
            set
            {
                // These are the entity's own crew details. The wrappers that the travel summary
                // counts are the separate OffsignerList.
                if (Entity != null && !Equals(Entity.OffSigners, value))
                {
                    Entity.OffSigners = value;
                    RaisePropertyChanged(() => OffSigners);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupDetail.OnSigners"/>
        /// </summary>
        public List<LineupCrewDetail> OnSigners
        {
            get { return Entity != null ? Entity.OnSigners : default(List<LineupCrewDetail>); }
            set
            {
                if (Entity != null && !Equals(Entity.OnSigners, value))
                {
                    Entity.OnSigners = value;
                    RaisePropertyChanged(() => OnSigners);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupDetail.PortCountryCode"/>
        /// </summary>
        public string PortCountryCode
        {
            get { return Entity != null ? Entity.PortCountryCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PortCountryCode, value))
                {
                    Entity.PortCountryCode = value;
                    RaisePropertyChanged(() => PortCountryCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupDetail.PortId"/>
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
                }
            }
        }

        /// <summary>
        /// <see cref="LineupDetail.PortName"/>
        /// </summary>
        public string PortName
        {
            get { return Entity != null ? Entity.PortName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PortName, value))
                {
                    Entity.PortName = value;
                    RaisePropertyChanged(() => PortName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupDetail.PositionId"/>
        /// </summary>
        public string PositionId
        {
            get { return Entity != null ? Entity.PositionId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PositionId, value))
                {
                    Entity.PositionId = value;
                    RaisePropertyChanged(() => PositionId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupDetail.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity != null ? Entity.VesselId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupDetail.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity != null ? Entity.VesselName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Lineup members

        /// <summary>
        /// These wrapper lists are kept apart from the entity's OnSigners and OffSigners, and
        /// nothing here keeps the two in step. Setting them neither marks the record dirty nor
        /// recounts travel.
        /// </summary>
        private List<LineupCrewDetailViewModel> _onsignerList;
        private List<LineupCrewDetailViewModel> _offsignerList;
        private DateTime? _arrivalTime;
        private DateTime? _departureTime;
        private bool _isCrewDateChanges;
        /// <summary>
        /// Each side has four slots: 0 confirmed, 1 accepted, 2 awaiting acceptance and 3 missing.
        /// All slots read zero until the first recount.
        /// </summary>
        private int[] _onsignerTravelCounts = new int[4];
        private int[] _offsignerTravelCounts = new int[4];

        /// <summary>
        /// The crew joining the vessel in this lineup.
        /// </summary>
        public List<LineupCrewDetailViewModel> OnsignerList
        {
            get { return _onsignerList; }
            // Replacing the list does not refresh the travel counts; call
            // CalculateTravelSummaryCounts afterwards.
            set { Set(() => OnsignerList, ref _onsignerList, value); }
        }

        /// <summary>
        /// The crew leaving the vessel in this lineup.
        /// </summary>
        public List<LineupCrewDetailViewModel> OffsignerList
        {
            get { return _offsignerList; }
            set { Set(() => OffsignerList, ref _offsignerList, value); }
        }

        /// <summary>
        /// <see cref="LineupDetail.AirportId"/>
        /// </summary>
        public string AirportId
        {
            // This follows the same read-through pattern, written with the null-conditional
            // operator, so a missing entity reads null.
            get { return Entity?.AirportId; }
            set
            {
                if (Entity != null && !Equals(Entity.AirportId, value))
                {
                    Entity.AirportId = value;
                    RaisePropertyChanged(() => AirportId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupDetail.VoyageNumber"/>
        /// </summary>
        public string VoyageNumber
        {
            get { return Entity?.VoyageNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.VoyageNumber, value))
                {
                    Entity.VoyageNumber = value;
                    RaisePropertyChanged(() => VoyageNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LineupDetail.VesselGenType"/>
        /// </summary>
        public string VesselGenType => Entity?.VesselGenType;

        /// <summary>
        /// <see cref="LineupDetail.LineupCancelled"/>
        /// </summary>
        public bool LineupCancelled
        {
            // Reads false without an entity. The setter compares the bools directly rather than
            // through Equals, with the same effect.
            get { return Entity != null && Entity.LineupCancelled; }
            set
            {
                if (Entity != null && Entity.LineupCancelled != value)
                {
                    Entity.LineupCancelled = value;
                    RaisePropertyChanged(() => LineupCancelled);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The time of day of the arrival, edited beside <see cref="ArrivalDate"/>.
        /// </summary>
        public DateTime? ArrivalTime
        {
            get { return _arrivalTime; }
            set
            {
                // Set's result gates the follow-up, so IsCrewDateChanges and the dirty mark happen
                // only when Set reports a change. The time is held on the view model, not written
                // to the entity.
                if (Set(() => ArrivalTime, ref _arrivalTime, value))
                {
                    IsCrewDateChanges = true;
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The time of day of the departure, edited beside <see cref="DepartureDate"/>.
        /// </summary>
        public DateTime? DepartureTime
        {
            get { return _departureTime; }
            set
            {
                if (Set(() => DepartureTime, ref _departureTime, value))
                {
                    IsCrewDateChanges = true;
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// True once the lineup's arrival or departure time changed, so the crew's digital
        /// documents are told on save.
        /// </summary>
        public bool IsCrewDateChanges
        {
            get { return _isCrewDateChanges; }
            set { Set(() => IsCrewDateChanges, ref _isCrewDateChanges, value); }
        }

        /// <summary>
        /// Each count reads one slot of the array from the last recount. These eight properties
        /// raise no notice of their own, so CalculateTravelSummaryCounts refreshes them all at
        /// once.
        /// </summary>
        public int OnsignerTravelCompletedCount => _onsignerTravelCounts[0];
        public int OnsignerTravelAcceptedCount => _onsignerTravelCounts[1];
        public int OnsignerTravelAwaitingCount => _onsignerTravelCounts[2];
        public int OnsignerTravelMissingCount => _onsignerTravelCounts[3];
        public int OffsignerTravelCompletedCount => _offsignerTravelCounts[0];
        public int OffsignerTravelAcceptedCount => _offsignerTravelCounts[1];
        public int OffsignerTravelAwaitingCount => _offsignerTravelCounts[2];
        public int OffsignerTravelMissingCount => _offsignerTravelCounts[3];

        /// <summary>
        /// Counts the travel of the onsigners (their reliever travel) and offsigners (their
        /// onboard travel): confirmed, accepted, awaiting acceptance, and missing (no travel).
        /// </summary>
        public void CalculateTravelSummaryCounts()
        {
            // Onsigners are judged by their reliever travel fields and offsigners by their onboard
            // travel fields. Each call builds a fresh array rather than adding to the old counts.
            _onsignerTravelCounts = CountTravel(OnsignerList, x => x.RelieverTravelId, x => x.RelieverTravelStatusId);
            _offsignerTravelCounts = CountTravel(OffsignerList, x => x.OnboardTravelId, x => x.OnboardTravelStatusId);
            // An empty property name means, by INotifyPropertyChanged convention, that all
            // properties changed. Every binding on this view model therefore rereads, including
            // the count properties.
            RaisePropertyChanged(string.Empty);
        }

        /// <summary>
        /// Puts each crew in exactly one bucket, tested in this order: no travel id, then confirmed
        /// status, then an accepted date, otherwise awaiting.
        /// </summary>
        private static int[] CountTravel(List<LineupCrewDetailViewModel> crews, Func<LineupCrewDetailViewModel, string> travelId, Func<LineupCrewDetailViewModel, int?> travelStatusId)
        {
            var counts = new int[4];
            // A null list is treated as empty and yields four zeros.
            foreach (var crew in crews ?? new List<LineupCrewDetailViewModel>())
            {
                // Missing is tested first, so a crew with a blank or whitespace travel id counts
                // as missing whatever its status. Example: take three crews, one with a blank id,
                // one with an id and Confirmed status, and one with an id, no status and
                // TravelAcceptedOn set. They give [1, 1, 0, 1].
                if (string.IsNullOrWhiteSpace(travelId(crew)))
                    counts[3]++;
                else if (travelStatusId(crew) == (int)TravelStatus.Confirmed)
                    counts[0]++;
                else if (crew.Entity?.TravelAcceptedOn != null)
                    counts[1]++;
                else
                    counts[2]++;
            }
            // The slot order matches the count properties above: confirmed, accepted, awaiting,
            // missing.
            return counts;
        }

        #endregion
    }
}
