/*
 * Wraps vessel cost centre details so views can show and edit the description and id. A write goes
 * through only when the value really differs; it updates the entity, then raises a change
 * notification, then marks the record dirty.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vessel cost centre details, as its views show and edit it.
    /// </summary>
    public class VesselCostCentreDetailsViewModel : BaseEntityWrapper<VesselCostCentreDetails>
    {
        #region Constructors

        /// <summary>
        /// The third base argument is fixed at false; the dirty-marking and delete-confirmation
        /// flags pass through.
        /// </summary>
        public VesselCostCentreDetailsViewModel(VesselCostCentreDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Sets no entity here; getters then return null and setters do nothing.
        /// </summary>
        public VesselCostCentreDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VesselCostCentreDetails.CostCentreDescription"/>
        /// </summary>
        public string CostCentreDescription
        {
            get { return Entity != null ? Entity.CostCentreDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CostCentreDescription, value))
                {
                    Entity.CostCentreDescription = value;
                    RaisePropertyChanged(() => CostCentreDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselCostCentreDetails.CostCentreId"/>
        /// </summary>
        public string CostCentreId
        {
            get { return Entity != null ? Entity.CostCentreId : default(string); }
            set
            {
                // Changing the id leaves the description as it was; each property writes only its
                // own entity field.
                if (Entity != null && !Equals(Entity.CostCentreId, value))
                {
                    Entity.CostCentreId = value;
                    RaisePropertyChanged(() => CostCentreId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
