/*
 * Exposes three text fields of an escalation awaiting approval response (vessel name, vessel id
 * and ModId) as bindable properties over the wrapped entity. Each setter writes to the entity only
 * when the value differs. After writing, it calls RaisePropertyChanged for its property and then
 * AddConditionalIsDirty, so assigning the current value again does nothing.
 */
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="OfficeEscalationAwaitingApprovalResponse"/> for the pages that list and show it.
    /// </summary>
    public class OfficeEscalationAwaitingApprovalResponseViewModel : BaseEntityWrapper<OfficeEscalationAwaitingApprovalResponse>
    {
        #region Constructors

        /// <summary>
        /// A null entity is swapped for a new empty one before it reaches the base, so a null
        /// argument still gives the wrapper an entity to read and write.
        /// </summary>
        public OfficeEscalationAwaitingApprovalResponseViewModel(OfficeEscalationAwaitingApprovalResponse entity, INavigationContext context)
            : base(entity ?? new OfficeEscalationAwaitingApprovalResponse(), context, false)
        {
        }

        /// <summary>
        /// For use where no navigation context exists: the base gets null for the context and an
        /// empty entity.
        /// </summary>
        public OfficeEscalationAwaitingApprovalResponseViewModel()
            : base(new OfficeEscalationAwaitingApprovalResponse(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OfficeEscalationAwaitingApprovalResponse.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity?.VesselName; }
            set
            {
                // The static Equals handles null on either side, so setting null over null is
                // treated as no change, while text over null or null over text counts as a change.
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeEscalationAwaitingApprovalResponse.VesselId"/>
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

        /// <summary>
        /// <see cref="OfficeEscalationAwaitingApprovalResponse.ModId"/>
        /// </summary>
        public string ModId
        {
            get { return Entity?.ModId; }
            set
            {
                if (Entity != null && !Equals(Entity.ModId, value))
                {
                    Entity.ModId = value;
                    RaisePropertyChanged(() => ModId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
