using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A master chart preview, as its views show and edit it.
    /// </summary>
    public class MasterChartPreviewViewModel : BaseEntityWrapper<MasterChartPreview>
    {
        #region Constructors

        public MasterChartPreviewViewModel(MasterChartPreview entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MasterChartPreview.ChartHeaderId"/>
        /// </summary>
        public string ChartHeaderId
        {
            get { return Entity?.ChartHeaderId; }
            set
            {
                if (Entity != null && !Equals(Entity.ChartHeaderId, value))
                {
                    Entity.ChartHeaderId = value;
                    RaisePropertyChanged(() => ChartHeaderId);
                }
            }
        }

        #endregion
    }
}
