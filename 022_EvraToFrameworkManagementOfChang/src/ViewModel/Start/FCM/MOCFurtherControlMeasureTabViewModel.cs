using System.Linq;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.FCM
{
    /// <summary>
    /// Further control measure tab of a hazard's further control measure dialog: the measures
    /// added to lower the hazard's risk, with the risk matrix.
    /// </summary>
    public class MOCFurtherControlMeasureTabViewModel : TabItemViewModel<HazardsDetailViewModel>
    {
        private HazardsDetailViewModel _sharedObject;

        public HazardsDetailViewModel SharedObject
        {
            get { return _sharedObject; }
            set { this.Set(() => SharedObject, ref _sharedObject, value); }
        }

        public MOCFurtherControlMeasureTabViewModel(INavigationContext context, HazardsDetailViewModel sharedObject)
            : base(context, "FURTHER CONTROL MEASURES", true, false)
        {
            // The dialog hands the hazard in; Refresh sets it as the shared object.
            base.Parameter = sharedObject;
        }

        public override void Refresh(HazardsDetailViewModel parameter)
        {
            this.SharedObject = parameter;
        }

        /// <summary>
        /// Copies the further control measures into the hazard, so the save sends them with it.
        /// </summary>
        public void SetSaveData()
        {
            if (SharedObject == null || SharedObject.Entity == null || SharedObject.FurtherControlMeasuresList == null)
            {
                return;
            }

            SharedObject.Entity.AdditionalControlMeasureDetails = SharedObject.FurtherControlMeasuresList.Where(x => x != null && x.Entity != null).Select(x => x.Entity).ToList();
        }

        public override void Cleanup()
        {
            SharedObject = null;
            base.Cleanup();
        }
    }
}
