using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start
{
    /// <summary>
    /// Hazards tab of the risk assessment dialog: the hazards of the assessment's work activity,
    /// reloaded when the General tab changes the activity, and copied into the shared assessment
    /// on save.
    /// </summary>
    public class ManagementOfChangeRiskAssessmentHazardsViewModel : TabItemViewModel<ManagementOfChangeRiskAssessmentHazardsViewModel>
    {
        #region Fields

        private ManagementofChangeWorkActivityHazardCollectionViewModel _hazardList;
        private string _vesselName;
        private string _vesselId;
        private VesselAssessmentViewModel _sharedObject;

        #endregion

        #region Properties

        /// <summary>
        /// The hazards of the selected work activity.
        /// </summary>
        public ManagementofChangeWorkActivityHazardCollectionViewModel HazardList
        {
            get { return _hazardList; }
            set { Set(() => HazardList, ref _hazardList, value); }
        }

        /// <summary>
        /// Vessel Name
        /// </summary>
        public string VesselName
        {
            get { return _vesselName; }
            set { Set(() => VesselName, ref _vesselName, value); }
        }

        /// <summary>
        /// Shared Object
        /// </summary>
        public VesselAssessmentViewModel SharedObject
        {
            get { return _sharedObject; }
            set { Set(() => SharedObject, ref _sharedObject, value); }
        }

        #endregion

        #region Constructors

        public ManagementOfChangeRiskAssessmentHazardsViewModel(INavigationContext context, string vesselName, string vesselId, VesselAssessmentViewModel sharedObject)
            : base(context, "HAZARDS", true, false)
        {
            Messenger.Default.Register<WorkActivityDetailViewModel>(this, "WorkActivityChanged", HazardListChanged);
            VesselName = vesselName;
            _vesselId = vesselId;
            SharedObject = sharedObject;
            HazardList = new ManagementofChangeWorkActivityHazardCollectionViewModel(context, sharedObject != null ? sharedObject.WorkActivityId : null);
        }

        #endregion

        #region Methods

        public override void Refresh(ManagementOfChangeRiskAssessmentHazardsViewModel parameter)
        {
        }

        /// <summary>
        /// Loads the hazards of the work activity chosen; none chosen empties the list.
        /// </summary>
        private void HazardListChanged(WorkActivityDetailViewModel selectedWorkActivity)
        {
            HazardList.CleanupItems();
            HazardList.Clear();
            if (selectedWorkActivity != null)
            {
                HazardList.WorkActivityId = selectedWorkActivity.ActivityId;
                HazardList.Refresh();
            }
        }

        /// <summary>
        /// Copies the entities of every hazard, inactive ones included, into the shared assessment
        /// ready for saving. An empty hazard list leaves the saved hazards as they are.
        /// </summary>
        public void SetSaveData()
        {
            if (SharedObject != null && SharedObject.Entity != null && HazardList != null && HazardList.Any())
            {
                if (SharedObject.Entity.VesselAssessmentHazardDetails == null)
                {
                    SharedObject.Entity.VesselAssessmentHazardDetails = new List<HazardsDetail>();
                }
                SharedObject.Entity.VesselAssessmentHazardDetails.Clear();
                SharedObject.Entity.VesselAssessmentHazardDetails.AddRange(HazardList.Select(x => x.Entity));
            }
        }

        public override void Cleanup()
        {
            Messenger.Default.Unregister<WorkActivityDetailViewModel>(this, "WorkActivityChanged");
            if (HazardList != null)
            {
                HazardList.Cleanup();
                HazardList = null;
            }
            base.Cleanup();
        }

        #endregion
    }
}
