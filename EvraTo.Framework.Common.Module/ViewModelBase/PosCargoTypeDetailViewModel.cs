/*
 * Shows a PosCargoTypeDetail's cargo type to bound views. Both constructors hand the base a
 * non-null entity, replacing a null argument with a new empty PosCargoTypeDetail, and pass false
 * as the base's third argument.
 */
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="PosCargoTypeDetail"/> for the pages that list and show it.
    /// </summary>
    public class PosCargoTypeDetailViewModel : BaseEntityWrapper<PosCargoTypeDetail>
    {
        #region Constructors

        public PosCargoTypeDetailViewModel(PosCargoTypeDetail entity, INavigationContext context)
            : base(entity ?? new PosCargoTypeDetail(), context, false)
        {
        }

        public PosCargoTypeDetailViewModel()
            : base(new PosCargoTypeDetail(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PosCargoTypeDetail.CargoType"/>
        /// </summary>
        public string CargoType
        {
            get { return Entity?.CargoType; }
            set
            {
                // A differing value is written to the entity, announced, then passed to
                // AddConditionalIsDirty. An equal string, compared ordinally, leaves everything
                // untouched.
                if (Entity != null && !Equals(Entity.CargoType, value))
                {
                    Entity.CargoType = value;
                    RaisePropertyChanged(() => CargoType);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
