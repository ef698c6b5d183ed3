using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A roll and clear history details, as its views show and edit it.
    /// </summary>
    public class RollAndClearHistoryDetailsViewModel : BaseEntityWrapper<RollAndClearHistoryDetails>
    {
        #region Constructors

        public RollAndClearHistoryDetailsViewModel(RollAndClearHistoryDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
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
                if (Entity != null && !Equals(Entity.RollAndClearHistoryId, value))
                {
                    Entity.RollAndClearHistoryId = value;
                    RaisePropertyChanged(() => RollAndClearHistoryId);
                }
            }
        }

        #endregion
    }
}
