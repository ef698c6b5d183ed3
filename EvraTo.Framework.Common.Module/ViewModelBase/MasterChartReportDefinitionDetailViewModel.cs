using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A report definition of a master chart of accounts, as the accounts report dialogs list the
    /// report types to choose from.
    /// </summary>
    public class MasterChartReportDefinitionDetailViewModel : BaseEntityWrapper<MasterChartReportDefinitionDetail>
    {
        #region Constructors

        public MasterChartReportDefinitionDetailViewModel(MasterChartReportDefinitionDetail entity, INavigationContext context)
            : base(entity ?? new MasterChartReportDefinitionDetail(), context, false)
        {
        }

        public MasterChartReportDefinitionDetailViewModel(MasterChartReportDefinitionDetail entity, INavigationContext context, bool isNew)
            : base(entity ?? new MasterChartReportDefinitionDetail(), context, isNew)
        {
        }

        public MasterChartReportDefinitionDetailViewModel()
            : base(new MasterChartReportDefinitionDetail(), null, false)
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
