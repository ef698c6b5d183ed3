using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.FCM
{
    /// <summary>
    /// General tab of a hazard's further control measure dialog: the hazard's description,
    /// consequences, control measures and risk.
    /// </summary>
    public class MOCFCMGeneralTabViewModel : TabItemViewModel<HazardsDetailViewModel>
    {
        private HazardsDetailViewModel _sharedObject;

        public HazardsDetailViewModel SharedObject
        {
            get { return _sharedObject; }
            set { this.Set(() => SharedObject, ref _sharedObject, value); }
        }

        public MOCFCMGeneralTabViewModel(INavigationContext context, HazardsDetailViewModel sharedObject)
            : base(context, "GENERAL", true, false)
        {
            // The dialog hands the hazard in; Refresh sets it as the shared object.
            base.Parameter = sharedObject;
        }

        public override void Refresh(HazardsDetailViewModel parameter)
        {
            this.SharedObject = parameter;
        }

        public override void Cleanup()
        {
            SharedObject = null;
            base.Cleanup();
        }
    }
}
