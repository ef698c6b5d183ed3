using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc
{
    /// <summary>
    /// A vessel's row of the office HazOcc dashboard: a count cell per column and its last twelve
    /// months of near misses, unsafe and safe acts and conditions.
    /// </summary>
    public class OfficeHazOccDashboardResponseViewModel : BaseEntityWrapper<OfficeHazoccDashboardResponse>
    {
        private bool _isSelected;
        private ObsNMMonthSummary _nearMissSummary;
        private ObsNMMonthSummary _unSafeSummary;
        private ObsNMMonthSummary _safeSummary;

        public OfficeHazOccDashboardResponseViewModel(OfficeHazoccDashboardResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
            Cells = Enum.GetValues(typeof(OfficeHazoccType)).Cast<OfficeHazoccType>().Select(type => new LandingPageDetails
            {
                Type = type,
                ValueData = entity?.Counts != null && entity.Counts.ContainsKey(type.ToString()) ? entity.Counts[type.ToString()] : 0,
                IsZero = entity?.Counts == null || !entity.Counts.ContainsKey(type.ToString()) || entity.Counts[type.ToString()] == 0,
                CommandData = details => ActionCommandMethod?.Invoke(details),
                ParametersData = new Dictionary<string, object> { { "VesselId", VesselId }, { "VesselName", VesselName } }
            }).ToList();
        }

        /// <summary>
        /// The count cells, one per dashboard column, in the order of OfficeHazoccType.
        /// </summary>
        public List<LandingPageDetails> Cells { get; }

        /// <summary>
        /// Called with the cell the user clicks.
        /// </summary>
        public Action<LandingPageDetails> ActionCommandMethod { get; set; }

        public string VesselId => Entity?.VesselId;

        public string VesselName => Entity?.VesselName;

        /// <summary>
        /// True for the row whose footer listing is open.
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set { Set(() => IsSelected, ref _isSelected, value); }
        }

        public ObsNMMonthSummary NearMissSummary
        {
            get { return _nearMissSummary; }
            set { Set(() => NearMissSummary, ref _nearMissSummary, value); }
        }

        public ObsNMMonthSummary UnSafeSummary
        {
            get { return _unSafeSummary; }
            set { Set(() => UnSafeSummary, ref _unSafeSummary, value); }
        }

        public ObsNMMonthSummary SafeSummary
        {
            get { return _safeSummary; }
            set { Set(() => SafeSummary, ref _safeSummary, value); }
        }

        /// <summary>
        /// Redraws the three trend graphs once all summaries have loaded.
        /// </summary>
        public void SetGraphPlotting()
        {
            RaisePropertyChanged(() => NearMissSummary);
            RaisePropertyChanged(() => UnSafeSummary);
            RaisePropertyChanged(() => SafeSummary);
        }

        /// <summary>
        /// Points the arrow at the cell of the clicked column only.
        /// </summary>
        public void SetArrowsPointers(LandingPageDetails details)
        {
            Cells.ForEach(cell => cell.ArrowFlag = details != null && details.ArrowFlag && Equals(cell.Type, details.Type));
        }

        public void HideAllArrows()
        {
            Cells.ForEach(cell => cell.ArrowFlag = false);
        }
    }
}
