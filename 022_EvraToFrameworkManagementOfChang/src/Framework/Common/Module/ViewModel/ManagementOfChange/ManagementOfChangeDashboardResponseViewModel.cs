using System;
using EvraTo.Framework.Common.Model.Marine.ManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.ManagementOfChange
{
    /// <summary>
    /// A vessel's row of the management of change dashboard: its counts per stage.
    /// </summary>
    public class ManagementOfChangeDashboardResponseViewModel : BaseEntityWrapper<ManagementOfChangeDashboardResponse>
    {
        public ManagementOfChangeDashboardResponseViewModel(ManagementOfChangeDashboardResponse entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false)
        {
        }

        /// <summary>
        /// Called with the details of the count cell the user clicks.
        /// </summary>
        public Action<LandingPageDetails> ActionCommandMethod { get; set; }

        public string VesselId => Entity?.VesselId;

        public string VesselName => Entity?.VesselName;

        private bool _isChecked;
        /// <summary>
        /// True for the row whose vessel the dashboard shows; the first row on load.
        /// </summary>
        public bool IsChecked
        {
            get { return _isChecked; }
            set { Set(() => IsChecked, ref _isChecked, value); }
        }
    }
}
