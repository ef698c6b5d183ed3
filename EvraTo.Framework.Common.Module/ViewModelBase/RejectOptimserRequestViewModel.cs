/*
 * Exposes the fields of a crew rejection request to bindings, one property per entity field. Each
 * property reads through to the wrapped entity and, on a real change, writes the value back,
 * raises its own notice and calls AddConditionalIsDirty. Nothing here checks how the fields
 * relate; for example, which of IncompatibleCrewID and IncompatibleUserID gets filled is left to
 * the caller. When there is no entity, getters return null, or false for the one boolean, and
 * setters drop the value.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A reject optimser request, as its views show and edit it.
    /// </summary>
    public class RejectOptimserRequestViewModel : BaseEntityWrapper<RejectOptimserRequest>
    {
        #region Constructors

        /// <summary>
        /// The entity is handed to the base unchanged; no null replacement happens here.
        /// </summary>
        public RejectOptimserRequestViewModel(RejectOptimserRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Calls the base's parameterless constructor implicitly and sets no entity of its own.
        /// </summary>
        public RejectOptimserRequestViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="RejectOptimserRequest.CompanyId"/>
        /// </summary>
        public string CompanyId
        {
            get { return Entity != null ? Entity.CompanyId : default(string); }
            set
            {
                // Strings are compared by value, so reassigning the current text is skipped. Null
                // and the empty string count as different, so going from null to "" is written and
                // marks the row dirty.
                if (Entity != null && !Equals(Entity.CompanyId, value))
                {
                    Entity.CompanyId = value;
                    RaisePropertyChanged(() => CompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="RejectOptimserRequest.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity != null ? Entity.CrewId : default(string); }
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
        /// <see cref="RejectOptimserRequest.IncompatibilityTypeId"/>
        /// </summary>
        public string IncompatibilityTypeId
        {
            get { return Entity != null ? Entity.IncompatibilityTypeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.IncompatibilityTypeId, value))
                {
                    Entity.IncompatibilityTypeId = value;
                    RaisePropertyChanged(() => IncompatibilityTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="RejectOptimserRequest.IncompatibleCrewID"/>
        /// </summary>
        public string IncompatibleCrewID
        {
            get { return Entity != null ? Entity.IncompatibleCrewID : default(string); }
            set
            {
                // Separate from CrewId above; setting one of these leaves the others as they were.
                if (Entity != null && !Equals(Entity.IncompatibleCrewID, value))
                {
                    Entity.IncompatibleCrewID = value;
                    RaisePropertyChanged(() => IncompatibleCrewID);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="RejectOptimserRequest.IncompatibleUserID"/>
        /// </summary>
        public string IncompatibleUserID
        {
            get { return Entity != null ? Entity.IncompatibleUserID : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.IncompatibleUserID, value))
                {
                    Entity.IncompatibleUserID = value;
                    RaisePropertyChanged(() => IncompatibleUserID);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="RejectOptimserRequest.IsOneTimeRejection"/>
        /// </summary>
        public bool IsOneTimeRejection
        {
            // The type is not nullable, so with no entity this reads false. That is the same as a
            // real false, and the two cases cannot be told apart from this property.
            get { return Entity != null ? Entity.IsOneTimeRejection : default(bool); }
            set
            {
                // Both sides box to bool, so only a true/false flip gets through; with no entity,
                // even a flip is dropped.
                if (Entity != null && !Equals(Entity.IsOneTimeRejection, value))
                {
                    Entity.IsOneTimeRejection = value;
                    RaisePropertyChanged(() => IsOneTimeRejection);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="RejectOptimserRequest.OptimiserResponseBerthId"/>
        /// </summary>
        public string OptimiserResponseBerthId
        {
            get { return Entity != null ? Entity.OptimiserResponseBerthId : default(string); }
            set
            {
                // No check of the value is made here.
                if (Entity != null && !Equals(Entity.OptimiserResponseBerthId, value))
                {
                    Entity.OptimiserResponseBerthId = value;
                    RaisePropertyChanged(() => OptimiserResponseBerthId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="RejectOptimserRequest.RejectionReason"/>
        /// </summary>
        public string RejectionReason
        {
            get { return Entity != null ? Entity.RejectionReason : default(string); }
            set
            {
                // Empty or whitespace reasons are accepted; nothing here requires RejectionReason
                // to be filled.
                if (Entity != null && !Equals(Entity.RejectionReason, value))
                {
                    Entity.RejectionReason = value;
                    RaisePropertyChanged(() => RejectionReason);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="RejectOptimserRequest.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity != null ? Entity.VesselId : default(string); }
            set
            {
                // VesselId and VesselTypeId are set independently; changing the vessel does not
                // clear or update VesselTypeId.
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="RejectOptimserRequest.VesselTypeId"/>
        /// </summary>
        public string VesselTypeId
        {
            // Reads null when there is no entity, the same as for an entity whose VesselTypeId is
            // null.
            get { return Entity != null ? Entity.VesselTypeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselTypeId, value))
                {
                    Entity.VesselTypeId = value;
                    RaisePropertyChanged(() => VesselTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
