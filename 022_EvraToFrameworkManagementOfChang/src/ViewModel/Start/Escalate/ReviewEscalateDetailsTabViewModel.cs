/*
 * Tab titled DETAILS that holds the shared escalation object and reports whether it is valid.
 * Refresh only replaces SharedObject; nothing is loaded.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.Escalate
{
    public class ReviewEscalateDetailsTabViewModel : TabItemViewModel<MOCTaskEscalationViewModel>
    {


        private string _vesselId;
        private string _mocId;
        private MOCTaskEscalationViewModel _sharedObject;
        public MOCTaskEscalationViewModel SharedObject
        {
            get { return _sharedObject; }
            set { this.Set(() => SharedObject, ref _sharedObject, value); }
        }

        /// <summary>
        /// The shared object becomes the base Parameter; SharedObject itself is assigned by
        /// Refresh.
        /// </summary>
        public ReviewEscalateDetailsTabViewModel(INavigationContext context, MOCTaskEscalationViewModel sharedObject, string vesselId, string mocId)
           : base(context, "DETAILS", true, true)
        {
            this._vesselId = vesselId;
           
            base.Parameter = sharedObject;
            _mocId = mocId;
        }

        public override void Refresh(MOCTaskEscalationViewModel parameter)
        {
            this.SharedObject = parameter;
        }

        /// <summary>
        /// Fails while no shared object is set; otherwise the result is the shared object's own
        /// validation.
        /// </summary>
        public override bool Validate()
        {
            return this.SharedObject != null && this.SharedObject.Validate();
        }

        public override void Cleanup()
        {

            base.Cleanup();
        }
    }
}
