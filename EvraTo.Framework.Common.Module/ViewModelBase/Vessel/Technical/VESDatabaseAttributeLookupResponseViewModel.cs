/*
 * Wraps a vessel database attribute lookup entity so views can bind to its id, name and sort
 * order. Each setter writes through to the entity only when the value differs, raises the change
 * notice and then calls AddConditionalIsDirty. The three constructors differ only in the entity
 * and context they hand to the base wrapper and in the third base flag, which is true only for the
 * constructor that starts a new, empty item.
 */
using EvraTo.Contracts.Custom.VesselDatabaseMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Vessel.Technical
{
    /// <summary>
    /// Wraps <see cref="VESDatabaseAttributeLookupResponse"/> for the pages that list and show it.
    /// </summary>
    public class VESDatabaseAttributeLookupResponseViewModel : BaseEntityWrapper<VESDatabaseAttributeLookupResponse>
    {
        #region Constructors

        /// <summary>
        /// A null entity is swapped for a fresh one, so the getters below start with a non-null
        /// Entity even when the caller had nothing to pass.
        /// </summary>
        public VESDatabaseAttributeLookupResponseViewModel(VESDatabaseAttributeLookupResponse entity, INavigationContext context)
            : base(entity ?? new VESDatabaseAttributeLookupResponse(), context, false)
        {
        }

        /// <summary>
        /// A new, empty item; the caller fills it in.
        /// </summary>
        public VESDatabaseAttributeLookupResponseViewModel(INavigationContext context)
            : base(new VESDatabaseAttributeLookupResponse(), context, true)
        {
        }

        /// <summary>
        /// No navigation context is given here; the base receives null for it.
        /// </summary>
        public VESDatabaseAttributeLookupResponseViewModel()
            : base(new VESDatabaseAttributeLookupResponse(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VESDatabaseAttributeLookupResponse.VdaId"/>
        /// </summary>
        public string VdaId
        {
            // With no entity the id reads as null instead of throwing.
            get { return Entity?.VdaId; }
            set
            {
                // The static Equals copes with null on either side, so writing the same value,
                // null included, returns early with no notice and no dirty mark.
                if (Entity != null && !Equals(Entity.VdaId, value))
                {
                    Entity.VdaId = value;
                    RaisePropertyChanged(() => VdaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VESDatabaseAttributeLookupResponse.Name"/>
        /// </summary>
        public string Name
        {
            get { return Entity?.Name; }
            set
            {
                if (Entity != null && !Equals(Entity.Name, value))
                {
                    Entity.Name = value;
                    RaisePropertyChanged(() => Name);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VESDatabaseAttributeLookupResponse.SortOrder"/>
        /// </summary>
        public int SortOrder
        {
            // With no entity the sort order reads as 0.
            get { return Entity != null ? Entity.SortOrder : default(int); }
            set
            {
                // Writing 3 over an existing 3 compares equal and changes nothing.
                if (Entity != null && !Equals(Entity.SortOrder, value))
                {
                    Entity.SortOrder = value;
                    RaisePropertyChanged(() => SortOrder);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
