/*
 * Adapts a part cost history detail record for binding. Each property reads from and writes to the
 * wrapped entity, and a write that changes the value raises a property change and calls
 * AddConditionalIsDirty. Both constructors give the base class a non-null entity, so the null
 * checks in the accessors matter only if Entity is cleared later.
 */
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// Wraps <see cref="PartCostHistoryDetail"/> for the pages that list and show it.
    /// </summary>
    public class PartCostHistoryDetailViewModel : BaseEntityWrapper<PartCostHistoryDetail>
    {
        #region Constructors

        /// <summary>
        /// A null entity is replaced by a new empty one, so a caller may pass null for a row with
        /// no data.
        /// </summary>
        public PartCostHistoryDetailViewModel(PartCostHistoryDetail entity, INavigationContext context)
            : base(entity ?? new PartCostHistoryDetail(), context, false)
        {
        }

        public PartCostHistoryDetailViewModel()
            : base(new PartCostHistoryDetail(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PartCostHistoryDetail.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity != null ? Entity.CoyId : default(string); }
            set
            {
                // Equals(object, object) treats two null strings as equal, so setting null over
                // null, or the same text again, neither notifies nor calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PartCostHistoryDetail.OrderNo"/>
        /// </summary>
        public string OrderNo
        {
            get { return Entity != null ? Entity.OrderNo : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OrderNo, value))
                {
                    Entity.OrderNo = value;
                    RaisePropertyChanged(() => OrderNo);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
