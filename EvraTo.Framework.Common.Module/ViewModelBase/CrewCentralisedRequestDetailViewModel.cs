/*
 * Wraps a crew centralised request detail for views that create and edit requests, forwarding each
 * property to the wrapped Entity. A setter writes only when an entity exists and the value differs
 * under object.Equals, then raises its change notice and calls AddConditionalIsDirty. Three
 * setters also raise an event once that work is done: CplId raises QueueSelectionChanged, RqrId
 * raises RequirementSelectionChanged and TypeId raises TypeSelectionChanged. A handler can
 * therefore read the new value and reload dependent choices. LinkServiceDetails copies a planned
 * service onto the request, but only SetId goes through a setter.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew centralised request detail, as its views show and edit it.
    /// </summary>
    public class CrewCentralisedRequestDetailViewModel : BaseEntityWrapper<CrewCentralisedRequestDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity with false in the base's third argument; the navigation-only
        /// constructor instead creates an empty entity and passes true there, with delete
        /// confirmation fixed on.
        /// </summary>
        public CrewCentralisedRequestDetailViewModel(CrewCentralisedRequestDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty crew centralised request detail; the caller fills it in.
        /// </summary>
        public CrewCentralisedRequestDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewCentralisedRequestDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Sets no entity itself, so until the base holds one all properties read as null, setters
        /// do nothing and none of the selection events fire.
        /// </summary>
        public CrewCentralisedRequestDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewCentralisedRequestDetail.CplId"/>
        /// </summary>
        public string CplId
        {
            get { return Entity != null ? Entity.CplId : default(string); }
            set
            {
                // When the value is unchanged or there is no entity, the queue event does not fire
                // either, so listeners react only to real changes.
                if (Entity != null && !Equals(Entity.CplId, value))
                {
                    Entity.CplId = value;
                    RaisePropertyChanged(() => CplId);
                    AddConditionalIsDirty();
                    // Raised last, after the entity, the notice and the dirty mark are updated,
                    // with this view model as sender and EventArgs.Empty.
                    QueueSelectionChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewCentralisedRequestDetail.CrwId"/>
        /// </summary>
        public string CrwId
        {
            get { return Entity != null ? Entity.CrwId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrwId, value))
                {
                    Entity.CrwId = value;
                    RaisePropertyChanged(() => CrwId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewCentralisedRequestDetail.DocId"/>
        /// </summary>
        public string DocId
        {
            get { return Entity != null ? Entity.DocId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DocId, value))
                {
                    Entity.DocId = value;
                    RaisePropertyChanged(() => DocId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewCentralisedRequestDetail.RqrId"/>
        /// </summary>
        public string RqrId
        {
            get { return Entity != null ? Entity.RqrId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RqrId, value))
                {
                    Entity.RqrId = value;
                    RaisePropertyChanged(() => RqrId);
                    AddConditionalIsDirty();
                    // Same order as the queue event: the new requirement id is already on the
                    // entity when handlers run.
                    RequirementSelectionChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewCentralisedRequestDetail.SetId"/>
        /// </summary>
        public string SetId
        {
            get { return Entity != null ? Entity.SetId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SetId, value))
                {
                    Entity.SetId = value;
                    RaisePropertyChanged(() => SetId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewCentralisedRequestDetail.StatusId"/>
        /// </summary>
        public string StatusId
        {
            get { return Entity != null ? Entity.StatusId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.StatusId, value))
                {
                    Entity.StatusId = value;
                    RaisePropertyChanged(() => StatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewCentralisedRequestDetail.SummaryDetail"/>
        /// </summary>
        public CrewCentralisedRequestSummaryDetail SummaryDetail
        {
            get { return Entity != null ? Entity.SummaryDetail : default(CrewCentralisedRequestSummaryDetail); }
            set
            {
                // Replacing the summary swaps the object the entity refers to; later edits made
                // inside that summary object do not pass through this setter and are not announced
                // or dirty-marked here.
                if (Entity != null && !Equals(Entity.SummaryDetail, value))
                {
                    Entity.SummaryDetail = value;
                    RaisePropertyChanged(() => SummaryDetail);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewCentralisedRequestDetail.TypeId"/>
        /// </summary>
        public string TypeId
        {
            get { return Entity != null ? Entity.TypeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TypeId, value))
                {
                    Entity.TypeId = value;
                    RaisePropertyChanged(() => TypeId);
                    AddConditionalIsDirty();
                    // Same order as the other selection events, so a handler sees the new type id
                    // on the entity.
                    TypeSelectionChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Raised when the user picks another queue (CplId), requirement (RqrId) or type (TypeId).
        /// </summary>
        public event EventHandler QueueSelectionChanged;
        /// <summary>
        /// Each of these events fires from its own setter only, so setting several of the ids
        /// raises one event per changed id, in the order they are set.
        /// </summary>
        public event EventHandler RequirementSelectionChanged;
        public event EventHandler TypeSelectionChanged;

        /// <summary>
        /// Links the request to the crew member's planned service: its service record, vessel and
        /// rank.
        /// </summary>
        public void LinkServiceDetails(CrewPlanningPreview service)
        {
            // Returns with nothing changed when either side is missing, so a null service never
            // clears an earlier link.
            if (Entity == null || service == null)
                return;
            // Goes through the SetId property, so the service id is announced and dirty-marked,
            // unless it already equals the stored SetId, in which case nothing is raised.
            SetId = service.ServiceId;
            // The vessel and rank fields are written straight to the entity, so no change notice
            // is raised for them here and they do not call AddConditionalIsDirty; views bound to
            // them update only once something else refreshes them.
            Entity.VesselId = service.VesselId;
            Entity.VesselName = service.VesselName;
            Entity.RankDesc = service.Rank;
        }
        #endregion
    }
}
