/*
 * Wraps one crew service event detail for editing in a view. Each entity-backed property reads
 * through to Entity. On a real change it writes the value back, raises its change notification and
 * calls AddConditionalIsDirty. EventStartDate is the only value held in the view model itself
 * rather than in the entity. Saving and deleting both end in the same SaveCrewServiceEvent call:
 * GetServiceEvent copies the entity into a CrewServiceEventMain, and the two paths differ only in
 * the cancelled flag they pass. Either path returns a successful UpdateResponse when the service
 * reports true, and null otherwise.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew service event detail, as its views show and edit it.
    /// </summary>
    public class CrewServiceEventDetailViewModel : BaseEntityWrapper<CrewServiceEventDetail>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the base's third argument where the new-record constructor passes true.
        /// This constructor leaves delete confirmation to the caller, while the other always asks
        /// for it.
        /// </summary>
        public CrewServiceEventDetailViewModel(CrewServiceEventDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CrewServiceEventDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewServiceEventDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewServiceEventDetail.VesselName"/>
        /// </summary>
        public string VesselName
        {
            // A null Entity reads as null here, and every setter below then drops the assigned
            // value without raising any notification.
            get { return Entity?.VesselName; }
            set
            {
                // Static Equals compares strings by value and treats two nulls as equal, so
                // assigning the value already held is a no-op. With VesselName "A", setting "A"
                // raises nothing, while changing null to an empty string counts as a change.
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceEventDetail.TechnicalOffice"/>
        /// </summary>
        public string TechnicalOffice
        {
            get { return Entity?.TechnicalOffice; }
            set
            {
                if (Entity != null && !Equals(Entity.TechnicalOffice, value))
                {
                    Entity.TechnicalOffice = value;
                    RaisePropertyChanged(() => TechnicalOffice);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceEventDetail.RankDescription"/>
        /// </summary>
        public string RankDescription
        {
            get { return Entity?.RankDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.RankDescription, value))
                {
                    Entity.RankDescription = value;
                    RaisePropertyChanged(() => RankDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceEventDetail.Owner"/>
        /// </summary>
        public string Owner
        {
            get { return Entity?.Owner; }
            set
            {
                if (Entity != null && !Equals(Entity.Owner, value))
                {
                    Entity.Owner = value;
                    RaisePropertyChanged(() => Owner);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceEventDetail.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity?.CrewId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceEventDetail.ServiceId"/>
        /// </summary>
        public string ServiceId
        {
            get { return Entity?.ServiceId; }
            set
            {
                if (Entity != null && !Equals(Entity.ServiceId, value))
                {
                    Entity.ServiceId = value;
                    RaisePropertyChanged(() => ServiceId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceEventDetail.RankId"/>
        /// </summary>
        public string RankId
        {
            get { return Entity?.RankId; }
            set
            {
                if (Entity != null && !Equals(Entity.RankId, value))
                {
                    Entity.RankId = value;
                    RaisePropertyChanged(() => RankId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceEventDetail.StsId"/>
        /// </summary>
        public string StsId
        {
            get { return Entity?.StsId; }
            set
            {
                if (Entity != null && !Equals(Entity.StsId, value))
                {
                    Entity.StsId = value;
                    RaisePropertyChanged(() => StsId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceEventDetail.ServiceStartDate"/>
        /// </summary>
        public DateTime? ServiceStartDate
        {
            get { return Entity?.ServiceStartDate; }
            set
            {
                // Two boxed dates compare by DateTime.Equals, which looks at ticks only, so the
                // same instant with a different Kind is not a change. Clearing a date that was set
                // is a change.
                if (Entity != null && !Equals(Entity.ServiceStartDate, value))
                {
                    Entity.ServiceStartDate = value;
                    RaisePropertyChanged(() => ServiceStartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceEventDetail.ServiceEndDate"/>
        /// </summary>
        public DateTime? ServiceEndDate
        {
            get { return Entity?.ServiceEndDate; }
            set
            {
                if (Entity != null && !Equals(Entity.ServiceEndDate, value))
                {
                    Entity.ServiceEndDate = value;
                    RaisePropertyChanged(() => ServiceEndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceEventDetail.EventType"/>: the chosen event type's id.
        /// </summary>
        public string EventType
        {
            // GetServiceEvent sends this value to the service as EventTypeId.
            get { return Entity?.EventType; }
            set
            {
                if (Entity != null && !Equals(Entity.EventType, value))
                {
                    Entity.EventType = value;
                    RaisePropertyChanged(() => EventType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceEventDetail.EventDate"/>
        /// </summary>
        public DateTime EventDate
        {
            // EventDate is not nullable, so with no entity it reads as default(DateTime), which is
            // DateTime.MinValue, rather than null.
            get { return Entity != null ? Entity.EventDate : default(DateTime); }
            set
            {
                if (Entity != null && !Equals(Entity.EventDate, value))
                {
                    Entity.EventDate = value;
                    RaisePropertyChanged(() => EventDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceEventDetail.Notes"/>
        /// </summary>
        public string Notes
        {
            get { return Entity?.Notes; }
            set
            {
                if (Entity != null && !Equals(Entity.Notes, value))
                {
                    Entity.Notes = value;
                    RaisePropertyChanged(() => Notes);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// A deep copy of the given entity, for an edit that must not touch the original until saved.
        /// </summary>
        public CrewServiceEventDetail Clone(CrewServiceEventDetail entity)
        {
            // Uses no state of this view model; the result depends only on the argument handed to
            // GetClone.
            return EvraTo.Framework.Common.Extensions.ExtensionMethods.GetClone(entity);
        }

        /// <summary>
        /// Kept in the view model, not in the entity, so GetServiceEvent never sends it.
        /// </summary>
        private DateTime? _eventStartDate;
        /// <summary>
        /// The date the event dialog starts from: today for a new event, the event's own date when editing.
        /// </summary>
        public DateTime? EventStartDate
        {
            get { return _eventStartDate; }
            // Goes through Set instead of the entity-backed pattern above, so changing it does not
            // call AddConditionalIsDirty.
            set { Set(() => EventStartDate, ref _eventStartDate, value); }
        }

        /// <summary>
        /// Saves the event through the crewing service.
        /// </summary>
        protected override async System.Threading.Tasks.Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<CrewServiceEventDetail>> ExecuteSave(CrewServiceEventDetail entity, System.Threading.CancellationToken token)
        {
            // The entity's own IsCancelled is passed through. A plain save therefore keeps an
            // already cancelled event cancelled, and never cancels one by itself.
            var saved = await VMService.DataService.CrewingDataserviceAPI.SaveCrewServiceEvent(GetServiceEvent(entity, entity.IsCancelled), token);
            // When the service reports false the result is null, not a response with
            // OperationSuccess false. On success Result is left unset, so callers get no entity
            // back.
            return saved ? new EvraTo.DataServices.Shared.Contracts.UpdateResponse<CrewServiceEventDetail> { OperationSuccess = true } : null;
        }

        /// <summary>
        /// The service has no delete of its own: the event is saved again as cancelled.
        /// </summary>
        protected override async System.Threading.Tasks.Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<CrewServiceEventDetail>> ExecuteDelete(CrewServiceEventDetail entity, System.Threading.CancellationToken token)
        {
            // Same call as the save, but IsCancelled is forced to true whatever the entity holds.
            // Every other field is sent as it currently stands, including edits not yet saved.
            var saved = await VMService.DataService.CrewingDataserviceAPI.SaveCrewServiceEvent(GetServiceEvent(entity, true), token);
            // Same result rule as ExecuteSave: null on a false reply.
            return saved ? new EvraTo.DataServices.Shared.Contracts.UpdateResponse<CrewServiceEventDetail> { OperationSuccess = true } : null;
        }

        /// <summary>
        /// Builds the payload both save paths send. Only the ids, event date, notes and cancelled
        /// flag are copied; EventType goes out as EventTypeId and StsId as StatusId. VesselName,
        /// TechnicalOffice, RankDescription, Owner and the service start and end dates are not part
        /// of it, so edits to them through this view model do not reach SaveCrewServiceEvent.
        /// </summary>
        private static EvraTo.Contracts.DtoClasses.CrewServiceEventMain GetServiceEvent(CrewServiceEventDetail entity, bool isCancelled)
        {
            // EventId has no property on this view model and comes straight from the entity. An
            // entity built by the new-record constructor therefore sends whatever EventId a fresh
            // CrewServiceEventDetail starts with.
            return new EvraTo.Contracts.DtoClasses.CrewServiceEventMain
            {
                EventId = entity.EventId,
                EventTypeId = entity.EventType,
                EventDate = entity.EventDate,
                CrewId = entity.CrewId,
                ServiceId = entity.ServiceId,
                RankId = entity.RankId,
                StatusId = entity.StsId,
                Notes = entity.Notes,
                IsCancelled = isCancelled
            };
        }
    }
}
