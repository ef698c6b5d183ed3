/*
 * Presents a RemainingPartsInVesselResponse as bindable properties. Each getter reads the wrapped
 * entity. Each setter writes through to the entity only when the new value differs; it then raises
 * a change notification for that property and calls AddConditionalIsDirty. Both constructors leave
 * a non-null entity in place, because a null argument is replaced by an empty one.
 */
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="RemainingPartsInVesselResponse"/> for the pages that list and show it.
    /// </summary>
    public class RemainingPartsInVesselResponseViewModel : BaseEntityWrapper<RemainingPartsInVesselResponse>
    {
        #region Constructors

        /// <summary>
        /// Putting an empty entity in place of a null argument keeps Entity set, so the getters
        /// read real entity values rather than their null or zero fallbacks. The third base
        /// argument is fixed at false.
        /// </summary>
        public RemainingPartsInVesselResponseViewModel(RemainingPartsInVesselResponse entity, INavigationContext context)
            : base(entity ?? new RemainingPartsInVesselResponse(), context, false)
        {
        }

        /// <summary>
        /// Wraps an empty entity and passes no navigation context.
        /// </summary>
        public RemainingPartsInVesselResponseViewModel()
            : base(new RemainingPartsInVesselResponse(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="RemainingPartsInVesselResponse.VesselPartId"/>
        /// </summary>
        public string VesselPartId
        {
            // Entity?. yields null when there is no entity, so bindings show an empty value
            // instead of throwing.
            get { return Entity?.VesselPartId; }
            set
            {
                // object.Equals copes with null on either side. Setting null over null does
                // nothing, but null over "" counts as a change. String comparison is ordinal and
                // case-sensitive, so changing "ab" to "AB" notifies.
                if (Entity != null && !Equals(Entity.VesselPartId, value))
                {
                    Entity.VesselPartId = value;
                    RaisePropertyChanged(() => VesselPartId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="RemainingPartsInVesselResponse.VesselId"/>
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
        /// <see cref="RemainingPartsInVesselResponse.PendingSparesCount"/>
        /// </summary>
        public int PendingSparesCount
        {
            // With no entity this returns 0, so a 0 read here can mean a real count of zero or no
            // entity at all.
            get { return Entity != null ? Entity.PendingSparesCount : default(int); }
            set
            {
                // The ints are boxed and compared by value. Writing 5 over 5 does nothing; writing
                // 6 over 5 stores, notifies and calls AddConditionalIsDirty, in that order.
                if (Entity != null && !Equals(Entity.PendingSparesCount, value))
                {
                    Entity.PendingSparesCount = value;
                    RaisePropertyChanged(() => PendingSparesCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="RemainingPartsInVesselResponse.VesselName"/>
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
    }
}
