/*
 * Wraps a maker entity for the maker maintainer's list, exposing its active flag and company id as
 * properties that write through to the entity. The three constructors differ only in the flag
 * passed as the base's third argument. The two-argument and parameterless ones pass false, and the
 * third passes the caller's isNew. Each setter acts only when an entity exists and the value
 * differs.
 */
using EvraTo.Contracts.Custom.MakerMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A maker (manufacturer company) as the maker maintainer lists it, with its country, contacts and
    /// how many models, designers and suppliers are mapped to it.
    /// </summary>
    public class MakerMaintainerDetailViewModel : BaseEntityWrapper<MakerMaintainerDetail>
    {
        #region Constructors

        public MakerMaintainerDetailViewModel(MakerMaintainerDetail entity, INavigationContext context)
            : base(entity ?? new MakerMaintainerDetail(), context, false)
        {
        }

        /// <summary>
        /// isNew goes straight to the base. As in the other constructors, a null entity is swapped
        /// for an empty one, so Entity starts non-null.
        /// </summary>
        public MakerMaintainerDetailViewModel(MakerMaintainerDetail entity, INavigationContext context, bool isNew)
            : base(entity ?? new MakerMaintainerDetail(), context, isNew)
        {
        }

        public MakerMaintainerDetailViewModel()
            : base(new MakerMaintainerDetail(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MakerMaintainerDetail.IsActive"/>
        /// </summary>
        public bool? IsActive
        {
            // With no entity this returns null, the same value an entity with an unset flag gives.
            get { return Entity != null ? Entity.IsActive : default(bool?); }
            set
            {
                // Equals on boxed bool? treats null and null as equal, so null to null is skipped.
                // Null to false counts as a change, and then the setter notifies IsActive and
                // calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.IsActive, value))
                {
                    Entity.IsActive = value;
                    RaisePropertyChanged(() => IsActive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MakerMaintainerDetail.CmpId"/>
        /// </summary>
        public string CmpId
        {
            get { return Entity != null ? Entity.CmpId : default(string); }
            set
            {
                // Company ids compare by string value, so re-assigning the same id leaves
                // notification and dirty state untouched.
                if (Entity != null && !Equals(Entity.CmpId, value))
                {
                    Entity.CmpId = value;
                    RaisePropertyChanged(() => CmpId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
