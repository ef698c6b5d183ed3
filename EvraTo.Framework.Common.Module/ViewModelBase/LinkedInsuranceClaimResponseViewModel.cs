/*
 * Wraps a LinkedInsuranceClaimResponse entity and passes its ClaimId, VesselId and VmaId through
 * to views as editable properties. Each getter returns null while no entity is wrapped. Each
 * setter writes to the entity, raises its own change and then calls AddConditionalIsDirty. Only a
 * constructor that takes an entity is declared, so the class has no parameterless constructor.
 */
using EvraTo.Contracts.Custom.Insurance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A linked insurance claim response, as its views show and edit it.
    /// </summary>
    public class LinkedInsuranceClaimResponseViewModel : BaseEntityWrapper<LinkedInsuranceClaimResponse>
    {
        #region Constructors

        /// <summary>
        /// Forwards the entity, the context and the caller's flags to the base, with a fixed false
        /// as the third argument.
        /// </summary>
        public LinkedInsuranceClaimResponseViewModel(LinkedInsuranceClaimResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="LinkedInsuranceClaimResponse.ClaimId"/>
        /// </summary>
        public string ClaimId
        {
            // This behaves the same as Entity?.ClaimId, because default(string) is null.
            get { return Entity != null ? Entity.ClaimId : default(string); }
            set
            {
                // Writes made with no entity are dropped. An unchanged value, including null to
                // null, triggers neither the event nor the dirty call.
                if (Entity != null && !Equals(Entity.ClaimId, value))
                {
                    Entity.ClaimId = value;
                    // The event is raised only after the entity is updated, so listeners read the
                    // new id.
                    RaisePropertyChanged(() => ClaimId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LinkedInsuranceClaimResponse.VesselId"/>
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
        /// <see cref="LinkedInsuranceClaimResponse.VmaId"/>
        /// </summary>
        public string VmaId
        {
            get { return Entity != null ? Entity.VmaId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VmaId, value))
                {
                    Entity.VmaId = value;
                    RaisePropertyChanged(() => VmaId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
