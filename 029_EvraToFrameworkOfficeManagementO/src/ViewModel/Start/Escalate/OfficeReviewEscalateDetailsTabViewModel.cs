/*
 * Holds the escalation object for a tab headed "DETAILS", along with the vessel and MOC ids given
 * to its constructor. The constructor hands the escalation object to the base as its Parameter.
 * Refresh stores whatever escalation it receives as SharedObject. Validate passes only when that
 * object is set and its own Validate succeeds.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.Escalate
{
    public class OfficeReviewEscalateDetailsTabViewModel : TabItemViewModel<OfficeMOCTaskEscalationViewModel>
    {


        private string _vesselId;
        private string _mocId;
        private OfficeMOCTaskEscalationViewModel _sharedObject;
        public OfficeMOCTaskEscalationViewModel SharedObject
        {
            get { return _sharedObject; }
            set { this.Set(() => SharedObject, ref _sharedObject, value); }
        }

        public OfficeReviewEscalateDetailsTabViewModel(INavigationContext context, OfficeMOCTaskEscalationViewModel sharedObject, string vesselId, string mocId)
           : base(context, "DETAILS", true, true)
        {
            this._vesselId = vesselId;
           
            base.Parameter = sharedObject;
            _mocId = mocId;
        }

        public override void Refresh(OfficeMOCTaskEscalationViewModel parameter)
        {
            this.SharedObject = parameter;
        }

        public override bool Validate()
        {
            // SharedObject is assigned only in Refresh, so Validate returns false until Refresh
            // has supplied a non-null escalation.
            return this.SharedObject != null && this.SharedObject.Validate();
        }

        public override void Cleanup()
        {

            base.Cleanup();
        }
    }
}
