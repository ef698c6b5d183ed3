/*
 * Presents a VesselServiceRequest to views, either by wrapping one that already exists or by
 * starting a new empty record. ServiceUnit, ComponentId and VesselId each pass through to the
 * wrapped entity. Each writes only on a real change, then notifies and marks the wrapper dirty.
 */
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vessel service request, as its views show and edit it.
    /// </summary>
    public class VesselServiceRequestViewModel : BaseEntityWrapper<VesselServiceRequest>
    {
        #region Constructors

        /// <summary>
        /// With no entity wrapped, the three properties read null and ignore writes.
        /// </summary>
        public VesselServiceRequestViewModel()
        {
        }

        /// <summary>
        /// Wraps an existing request and passes false as the base's third flag; the new-record
        /// constructor below passes true and always asks for delete confirmation.
        /// </summary>
        public VesselServiceRequestViewModel(VesselServiceRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public VesselServiceRequestViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new VesselServiceRequest(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VesselServiceRequest.ServiceUnit"/>
        /// </summary>
        public string ServiceUnit
        {
            get { return Entity?.ServiceUnit; }
            set
            {
                // A null entity or an equal value, nulls included, leaves ServiceUnit unchanged
                // and the dirty state as it was.
                if (Entity != null && !Equals(Entity.ServiceUnit, value))
                {
                    Entity.ServiceUnit = value;
                    RaisePropertyChanged(() => ServiceUnit);
                    // Runs after the notification; ServiceUnit and the other two setters all end
                    // this way.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselServiceRequest.ComponentId"/>
        /// </summary>
        public string ComponentId
        {
            get { return Entity?.ComponentId; }
            set
            {
                // Same guard as ServiceUnit: only a different ComponentId reaches the entity.
                if (Entity != null && !Equals(Entity.ComponentId, value))
                {
                    Entity.ComponentId = value;
                    RaisePropertyChanged(() => ComponentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselServiceRequest.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity?.VesselId; }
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

        #endregion
    }
}
