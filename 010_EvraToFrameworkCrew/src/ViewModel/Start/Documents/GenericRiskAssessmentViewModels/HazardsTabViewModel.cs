using System.Linq;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Documents.GenericRiskAssessmentViewModels
{
    /// <summary>
    /// Read-only Hazards tab of the generic risk assessment dialog: the assessment's hazards, with
    /// the active ones numbered from 1 and the highest and average risk over the active ones.
    /// </summary>
    public class HazardsTabViewModel : TabItemViewModel
    {
        #region Variables
        private GenericActivityDetailViewModel _sharedObject;
        private SpecialisedObservableCollection<GenericHazardsDetailViewModel> _hazardList;
        private GenericHazardsDetailViewModel _selectedHazard;
        private int _hazardListCount;
        private int _maxRisk;
        private decimal _averageRisk;
        #endregion Variables

        #region Constructor
        public HazardsTabViewModel(INavigationContext context, GenericActivityDetailViewModel sharedObject)
            : base(context, "HAZARDS", true, false)
        {
            SharedObject = sharedObject;
            Initialise();
        }
        #endregion Constructor

        #region Properties
        /// <summary>
        /// The assessment shown; the dialog owns it.
        /// </summary>
        public GenericActivityDetailViewModel SharedObject
        {
            get { return _sharedObject; }
            set { Set(() => SharedObject, ref _sharedObject, value); }
        }

        /// <summary>
        /// The hazards of the assessment; IsHazardVisible is true for the active ones.
        /// </summary>
        public SpecialisedObservableCollection<GenericHazardsDetailViewModel> HazardList
        {
            get { return _hazardList; }
            set { Set(() => HazardList, ref _hazardList, value); }
        }

        public GenericHazardsDetailViewModel SelectedHazard
        {
            get { return _selectedHazard; }
            set { Set(() => SelectedHazard, ref _selectedHazard, value); }
        }

        /// <summary>
        /// The number of active hazards.
        /// </summary>
        public int HazardListCount
        {
            get { return _hazardListCount; }
            set { Set(() => HazardListCount, ref _hazardListCount, value); }
        }

        /// <summary>
        /// The highest risk factor of the active hazards (0 when there is none).
        /// </summary>
        public int MaxRisk
        {
            get { return _maxRisk; }
            set { Set(() => MaxRisk, ref _maxRisk, value); }
        }

        /// <summary>
        /// The average risk factor of the active hazards (0 when there is none).
        /// </summary>
        public decimal AverageRisk
        {
            get { return _averageRisk; }
            set { Set(() => AverageRisk, ref _averageRisk, value); }
        }
        #endregion Properties

        #region Methods
        /// <summary>
        /// Builds the hazard list from the shared assessment, as the marine maintenance hazards tab
        /// shows it in its active view: active hazards numbered 1, 2, 3... and the risk figures over
        /// them.
        /// </summary>
        public override void Initialise()
        {
            HazardList = new SpecialisedObservableCollection<GenericHazardsDetailViewModel>();
            if (SharedObject != null
                && SharedObject.Entity != null
                && SharedObject.Entity.HazardsDetails != null
                && SharedObject.Entity.HazardsDetails.Any())
            {
                HazardList.AddRange(SharedObject.Entity.HazardsDetails.Select(x => new GenericHazardsDetailViewModel(x, NavigationContext, false)).ToList());
                int serialNumber = 0;
                HazardList.ToList().ForEach(x =>
                {
                    x.IsHazardVisible = x.RghActive;
                    if (x.RghActive)
                    {
                        x.SerialNumber = ++serialNumber;
                    }
                });
            }

            var activeRisks = HazardList.Where(x => x.RghActive).Select(x => x.RghRiskCount).ToList();
            HazardListCount = activeRisks.Count;
            MaxRisk = activeRisks.Any() ? activeRisks.Max() : 0;
            AverageRisk = activeRisks.Any() ? (decimal)activeRisks.Sum() / activeRisks.Count : 0M;
            SelectedHazard = HazardList.FirstOrDefault(x => x.IsHazardVisible);
            base.Initialise();
        }
        #endregion Methods

        #region Cleanup
        public override void Cleanup()
        {
            if (HazardList != null)
            {
                HazardList.CleanupItems();
                HazardList.Clear();
                HazardList.Cleanup();
                HazardList = null;
            }
            _selectedHazard = null;
            _sharedObject = null;
            base.Cleanup();
        }
        #endregion Cleanup
    }
}
