using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Personal
{
    /// <summary>
    /// OfficeHazOccPersonalDetailTabViewModel that contains tab collection and is parent for other view models.
    /// </summary>
    public class OfficeHazOccPersonalDetailTabViewModel : TabItemViewModel<IncidentPreviewViewModel>
    {
        #region Variables

        /// <summary>
        /// The latest preview passed to Refresh is kept here and cleared on Cleanup.
        /// </summary>
        private IncidentPreviewViewModel _incident { get; set; }
        private TabCollectionViewModel _tabs;

        #endregion Variables

        #region Properties

        /// <summary>
        /// Gets or sets the tabs.
        /// </summary>
        /// <value>
        /// The tabs.
        /// </value>
        public TabCollectionViewModel Tabs
        {
            get
            {
                return _tabs;
            }

            set
            {
                Set(() => Tabs, ref _tabs, value);
            }
        }

        #endregion Properties

        #region Constructor

        /// <summary>
        /// Default constructor that accepts <see cref="INavigationContext"/> as input parameter.
        /// </summary>
        /// <param name="navigationContext">Navigation context that contains parameters passed from other view.</param>
        public OfficeHazOccPersonalDetailTabViewModel(INavigationContext navigationContext) : base(navigationContext, "PERSONAL DETAILS", false)
        {            
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OfficeHazOccPersonalDetailTabViewModel"/> class.
        /// </summary>
        public OfficeHazOccPersonalDetailTabViewModel()
        {
        }

        #endregion Constructor

        #region Helpers

        /// <summary>
        /// Initialises the tabs.
        /// </summary>
        private void InitialiseTabs()
        {
            // The order here sets the sub-tab order: personal details, treatment, then doctor's
            // report.
            TabItemViewModel[] items = new TabItemViewModel[]
            {
                new OfficeHazOccPersonalDetailViewModel(NavigationContext),
                new OfficeHazOccTreatmentDetailViewModel(NavigationContext),
                new OfficeHazOccDoctorsReportViewModel(NavigationContext)
            };

            Tabs = new TabCollectionViewModel(NavigationContext, items);
        }

        #endregion Helpers

        #region Refresh

        public override void Refresh(IncidentPreviewViewModel parameter)
        {
            _incident = parameter;

            // Each Refresh builds new child view models, so every sub-tab reloads from the new
            // preview and does not reuse earlier state.
            CleanupTabs();
            InitialiseTabs();

            if (Tabs != null)
            {
                // One preview is passed to every sub-tab; the doctor's report reads its Identifier
                // and VesselId.
                Tabs.Refresh(parameter);
            }

            base.Refresh(parameter);
        }

        #endregion Refresh

        #region Cleanup

        private void CleanupTabs()
        {
            if (Tabs != null)
            {
                Tabs.Cleanup();
                // The field is cleared directly, not through Tabs, so no property change is raised
                // during cleanup.
                _tabs = null;
            }
        }

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public override void Cleanup()
        {
            _incident = null;
            CleanupTabs();
            base.Cleanup();
        }

        #endregion Cleanup
    }
}
