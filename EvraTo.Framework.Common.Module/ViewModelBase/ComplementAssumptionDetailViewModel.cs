/*
 * Wraps a complement assumption detail and lets views edit its four string fields. Each setter
 * writes through to the entity only when one is wrapped and the value differs, then raises a
 * change notice and calls AddConditionalIsDirty, in that order. An instance can wrap an existing
 * detail or start a new one from an empty entity.
 */
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A complement assumption detail, as its views show and edit it.
    /// </summary>
    public class ComplementAssumptionDetailViewModel : BaseEntityWrapper<ComplementAssumptionDetail>
    {
        #region Constructors

        /// <summary>
        /// Existing details pass false as the base's third argument, where the new-record
        /// constructor below passes true.
        /// </summary>
        public ComplementAssumptionDetailViewModel(ComplementAssumptionDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public ComplementAssumptionDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new ComplementAssumptionDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Supplies no entity. Whenever Entity is null, the getters below return null and the
        /// setters ignore the value.
        /// </summary>
        public ComplementAssumptionDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ComplementAssumptionDetail.VesselTypeId"/>
        /// </summary>
        public string VesselTypeId
        {
            get { return Entity != null ? Entity.VesselTypeId : default(string); }
            set
            {
                // A null assigned over a stored id counts as a change. Null over null is equal and
                // skipped, so clearing an already empty id raises nothing.
                if (Entity != null && !Equals(Entity.VesselTypeId, value))
                {
                    Entity.VesselTypeId = value;
                    RaisePropertyChanged(() => VesselTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComplementAssumptionDetail.RankId"/>
        /// </summary>
        public string RankId
        {
            get { return Entity != null ? Entity.RankId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RankId, value))
                {
                    Entity.RankId = value;
                    RaisePropertyChanged(() => RankId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComplementAssumptionDetail.RankDescription"/>
        /// </summary>
        public string RankDescription
        {
            get { return Entity != null ? Entity.RankDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RankDescription, value))
                {
                    Entity.RankDescription = value;
                    RaisePropertyChanged(() => RankDescription);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>
        /// <see cref="ComplementAssumptionDetail.ComplementDetailid"/>
        /// </summary>
        public string ComplementDetailid
        {
            // This property sits outside the Properties region but follows the same order: write,
            // notify, then mark dirty.
            get { return Entity != null ? Entity.ComplementDetailid : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ComplementDetailid, value))
                {
                    Entity.ComplementDetailid = value;
                    RaisePropertyChanged(() => ComplementDetailid);
                    AddConditionalIsDirty();
                }
            }
        }

    }
}
