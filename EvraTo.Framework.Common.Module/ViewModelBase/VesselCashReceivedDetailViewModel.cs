/*
 * Wraps a VesselCashReceivedDetail entity and exposes its Amount for binding. The constructors
 * match the cash overview wrapper, passing false as the base's third argument.
 */
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vessel cash received detail, as its views show and edit it.
    /// </summary>
    public class VesselCashReceivedDetailViewModel : BaseEntityWrapper<VesselCashReceivedDetail>
    {
        #region Constructors

        public VesselCashReceivedDetailViewModel(VesselCashReceivedDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public VesselCashReceivedDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VesselCashReceivedDetail.Amount"/>
        /// </summary>
        public decimal Amount
        {
            get { return Entity != null ? Entity.Amount : default(decimal); }
            set
            {
                // With no entity, reads give 0 and writes are dropped. Setting an equal amount,
                // such as 10.50 after 10.50, changes nothing, so neither PropertyChanged nor
                // AddConditionalIsDirty runs.
                if (Entity != null && !Equals(Entity.Amount, value))
                {
                    Entity.Amount = value;
                    RaisePropertyChanged(() => Amount);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
