/*
 * Exposes only the RollAndClearHistoryId of a RollAndClearHistoryDetails to views. An empty entity
 * is put in place of a null one. The setter writes through, then notifies and calls
 * AddConditionalIsDirty, but only on a real change.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="RollAndClearHistoryDetails"/> for the pages that list and show it.
    /// </summary>
    public class RollAndClearHistoryDetailsViewModel : BaseEntityWrapper<RollAndClearHistoryDetails>
    {
        #region Constructors

        /// <summary>
        /// isNew is passed through; a null entity becomes an empty one.
        /// </summary>
        public RollAndClearHistoryDetailsViewModel(RollAndClearHistoryDetails entity, INavigationContext context, bool isNew)
            : base(entity ?? new RollAndClearHistoryDetails(), context, isNew)
        {
        }

        public RollAndClearHistoryDetailsViewModel()
            : base(new RollAndClearHistoryDetails(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="RollAndClearHistoryDetails.RollAndClearHistoryId"/>
        /// </summary>
        public string RollAndClearHistoryId
        {
            get { return Entity?.RollAndClearHistoryId; }
            set
            {
                // Setting the same id again, or any id when Entity is null, does nothing.
                if (Entity != null && !Equals(Entity.RollAndClearHistoryId, value))
                {
                    Entity.RollAndClearHistoryId = value;
                    RaisePropertyChanged(() => RollAndClearHistoryId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
