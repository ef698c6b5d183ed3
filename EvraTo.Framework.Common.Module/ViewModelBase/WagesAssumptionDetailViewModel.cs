/*
 * Exposes a WagesAssumptionDetail's six fields as bindable properties for views. Every property
 * reads straight from the wrapped entity and writes back to it. A setter acts only when the entity
 * exists and the new value differs by object.Equals. It then stores the value, raises
 * PropertyChanged for that property and calls AddConditionalIsDirty, in that order. Both
 * constructors hand the base a non-null entity, substituting a fresh WagesAssumptionDetail when
 * none is given.
 */
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="WagesAssumptionDetail"/> for the pages that list and show it.
    /// </summary>
    public class WagesAssumptionDetailViewModel : BaseEntityWrapper<WagesAssumptionDetail>
    {
        #region Constructors

        /// <summary>
        /// A null entity is replaced with an empty WagesAssumptionDetail, so the getters below see
        /// an entity rather than falling back to defaults; isNew is passed through unchanged.
        /// </summary>
        public WagesAssumptionDetailViewModel(WagesAssumptionDetail entity, INavigationContext context, bool isNew)
            : base(entity ?? new WagesAssumptionDetail(), context, isNew)
        {
        }

        /// <summary>
        /// Parameterless form: an empty WagesAssumptionDetail, no navigation context, and isNew
        /// false.
        /// </summary>
        public WagesAssumptionDetailViewModel()
            : base(new WagesAssumptionDetail(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="WagesAssumptionDetail.RankId"/>
        /// </summary>
        public string RankId
        {
            // Returns null instead of throwing if Entity is ever null.
            get { return Entity != null ? Entity.RankId : default(string); }
            set
            {
                // object.Equals treats two nulls as equal, so clearing an already-null RankId
                // raises nothing; null versus an empty string counts as a change.
                if (Entity != null && !Equals(Entity.RankId, value))
                {
                    Entity.RankId = value;
                    RaisePropertyChanged(() => RankId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WagesAssumptionDetail.VmgId"/>
        /// </summary>
        public string VmgId
        {
            get { return Entity != null ? Entity.VmgId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VmgId, value))
                {
                    Entity.VmgId = value;
                    RaisePropertyChanged(() => VmgId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WagesAssumptionDetail.WageScaleCostId"/>
        /// </summary>
        public string WageScaleCostId
        {
            get { return Entity != null ? Entity.WageScaleCostId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.WageScaleCostId, value))
                {
                    Entity.WageScaleCostId = value;
                    RaisePropertyChanged(() => WageScaleCostId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WagesAssumptionDetail.CtsId"/>
        /// </summary>
        public string CtsId
        {
            get { return Entity != null ? Entity.CtsId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CtsId, value))
                {
                    Entity.CtsId = value;
                    RaisePropertyChanged(() => CtsId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WagesAssumptionDetail.Cost"/>
        /// </summary>
        public decimal? Cost
        {
            // The nullable decimal falls back to null, not zero, when there is no entity.
            get { return Entity != null ? Entity.Cost : default(decimal?); }
            set
            {
                // Boxed decimals compare by value, so changing Cost from 5.0 to 5.00 is not a
                // change: no write, no PropertyChanged, no AddConditionalIsDirty call.
                if (Entity != null && !Equals(Entity.Cost, value))
                {
                    Entity.Cost = value;
                    RaisePropertyChanged(() => Cost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WagesAssumptionDetail.WageScaleDetailId"/>
        /// </summary>
        public string WageScaleDetailId
        {
            get { return Entity != null ? Entity.WageScaleDetailId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.WageScaleDetailId, value))
                {
                    Entity.WageScaleDetailId = value;
                    RaisePropertyChanged(() => WageScaleDetailId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
