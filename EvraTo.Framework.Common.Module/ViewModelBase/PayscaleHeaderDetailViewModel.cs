using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A payscale header detail, as its views show and edit it.
    /// </summary>
    public class PayscaleHeaderDetailViewModel : BaseEntityWrapper<PayscaleHeaderDetail>
    {
        #region Constructors

        public PayscaleHeaderDetailViewModel(PayscaleHeaderDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PayscaleHeaderDetail.PCMId"/>
        /// </summary>
        public string PCMId
        {
            get { return Entity != null ? Entity.PCMId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PCMId, value))
                {
                    Entity.PCMId = value;
                    RaisePropertyChanged(() => PCMId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
