using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A hazard of a maintainer risk assessment; as a work activity entry it stands for a mapped
    /// risk assessment and holds that assessment's hazards.
    /// </summary>
    public class MaintainerHazardDetailViewModel : BaseEntityWrapper<MaintainerHazardDetail>
    {
        #region Constructors

        public MaintainerHazardDetailViewModel(MaintainerHazardDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
        }

        public MaintainerHazardDetailViewModel()
        {
        }

        #endregion

        #region Properties

        private MaintainerRiskAssessmentDetail _riskAssessment;
        private SpecialisedObservableCollection<MaintainerHazardDetailViewModel> _activeHazards;

        /// <summary>
        /// The mapped risk assessment the work activity entry stands for.
        /// </summary>
        public MaintainerRiskAssessmentDetail RiskAssessment
        {
            get { return _riskAssessment; }
            set { Set(() => RiskAssessment, ref _riskAssessment, value); }
        }

        /// <summary>
        /// The active hazards of the work activity entry.
        /// </summary>
        public SpecialisedObservableCollection<MaintainerHazardDetailViewModel> ActiveHazards
        {
            get { return _activeHazards; }
            set { Set(() => ActiveHazards, ref _activeHazards, value); }
        }

        #endregion
    }
}
