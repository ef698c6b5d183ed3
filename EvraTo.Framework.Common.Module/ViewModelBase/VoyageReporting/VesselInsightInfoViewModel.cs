using System;
using EvraTo.Framework.Common.Model.VesselRoutingInfo;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting
{
    /// <summary>
    /// One position report of the vessel (a routing insight), as the average speed chart shows it.
    /// </summary>
    public class VesselInsightInfoViewModel : BaseEntityWrapper<InsightInfo>
    {
        #region Constructors

        public VesselInsightInfoViewModel(InsightInfo entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// The report's date on the chart's axis; only the day's first report shows its label.
        /// </summary>
        public CategoricalAxisData<DateTime> SpeedData { get; set; }

        /// <summary>
        /// The charter speed in force on the report's date.
        /// </summary>
        public decimal? CharterSpeed { get; set; }

        #endregion
    }
}
