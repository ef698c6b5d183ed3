/*
 * Lets views bind to the VesselId of a FormVesselAllocationDetail, a custom common contract type
 * rather than a DtoClasses one. It has the same write-through,
 * compare-then-notify-then-AddConditionalIsDirty setter as the other wrappers, plus a
 * parameterless constructor.
 */
using EvraTo.Contracts.Custom.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A form vessel allocation detail, as its views show and edit it.
    /// </summary>
    public class FormVesselAllocationDetailViewModel : BaseEntityWrapper<FormVesselAllocationDetail>
    {
        #region Constructors

        /// <summary>
        /// The parameterless constructor passes nothing to the base. The null checks on Entity
        /// below let VesselId be read or set while no entity is wrapped.
        /// </summary>
        public FormVesselAllocationDetailViewModel()
        {
        }

        public FormVesselAllocationDetailViewModel(FormVesselAllocationDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FormVesselAllocationDetail.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity != null ? Entity.VesselId : default(string); }
            set
            {
                // Equal ids are skipped, so a binding that writes back the same value on load does
                // not call AddConditionalIsDirty.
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
