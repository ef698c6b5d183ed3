using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An operating chart account request, as its views show and edit it.
    /// </summary>
    public class OperatingChartAccountRequestViewModel : BaseEntityWrapper<OperatingChartAccountRequest>
    {
        #region Constructors

        public OperatingChartAccountRequestViewModel(OperatingChartAccountRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public OperatingChartAccountRequestViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OperatingChartAccountRequest.ChhId"/>
        /// </summary>
        public string ChhId
        {
            get { return Entity?.ChhId; }
            set
            {
                if (Entity != null && !Equals(Entity.ChhId, value))
                {
                    Entity.ChhId = value;
                    RaisePropertyChanged(() => ChhId);
                }
            }
        }

        #endregion
    }
}
