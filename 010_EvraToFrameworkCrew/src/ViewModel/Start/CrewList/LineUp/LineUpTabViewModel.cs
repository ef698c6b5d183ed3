using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.LineUp
{
    /// <summary>
    /// The line-up tab of the crew list: the vessel's lineups, shown by the lineup screen's own
    /// detail (<see cref="LineupDetails"/>).
    /// </summary>
    public class LineUpTabViewModel : TabItemViewModel<UserVesselHierarchyItem>
    {
        #region Fields

        private LineUpStartItemViewModel _lineupDetails;

        #endregion

        #region Constructors

        public LineUpTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "LINE UP")
        {
            LineupDetails = new LineUpStartItemViewModel(navigationContext, null, true);
        }

        #endregion

        #region Properties

        /// <summary>
        /// The lineup shown in the tab.
        /// </summary>
        public LineUpStartItemViewModel LineupDetails
        {
            get { return _lineupDetails; }
            set { Set(() => LineupDetails, ref _lineupDetails, value); }
        }

        /// <summary>
        /// The status of the vessel whose lineups the tab shows; the lineup reads it.
        /// </summary>
        public string VesselStatusId
        {
            get { return LineupDetails?.VesselStatusId; }
            set
            {
                if (LineupDetails != null)
                {
                    LineupDetails.VesselStatusId = value;
                    RaisePropertyChanged(() => VesselStatusId);
                }
            }
        }

        #endregion

        #region Methods

        public override void Cleanup()
        {
            LineupDetails?.Cleanup();
            LineupDetails = null;
            base.Cleanup();
        }

        #endregion
    }
}
