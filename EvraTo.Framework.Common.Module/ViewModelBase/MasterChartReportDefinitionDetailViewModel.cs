using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A master chart report definition detail, as its views show and edit it.
    /// </summary>
    public class MasterChartReportDefinitionDetailViewModel : BaseEntityWrapper<MasterChartReportDefinitionDetail>
    {
        #region Constructors

        public MasterChartReportDefinitionDetailViewModel(MasterChartReportDefinitionDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MasterChartReportDefinitionDetail.RmhId"/>
        /// </summary>
        public string RmhId
        {
            get { return Entity?.RmhId; }
            set
            {
                if (Entity != null && !Equals(Entity.RmhId, value))
                {
                    Entity.RmhId = value;
                    RaisePropertyChanged(() => RmhId);
                }
            }
        }

        /// <summary>
        /// <see cref="MasterChartReportDefinitionDetail.RmhChartId"/>
        /// </summary>
        public string RmhChartId
        {
            get { return Entity?.RmhChartId; }
            set
            {
                if (Entity != null && !Equals(Entity.RmhChartId, value))
                {
                    Entity.RmhChartId = value;
                    RaisePropertyChanged(() => RmhChartId);
                }
            }
        }

        /// <summary>
        /// <see cref="MasterChartReportDefinitionDetail.RdmId"/>
        /// </summary>
        public string RdmId
        {
            get { return Entity?.RdmId; }
            set
            {
                if (Entity != null && !Equals(Entity.RdmId, value))
                {
                    Entity.RdmId = value;
                    RaisePropertyChanged(() => RdmId);
                }
            }
        }

        #endregion
    }
}
