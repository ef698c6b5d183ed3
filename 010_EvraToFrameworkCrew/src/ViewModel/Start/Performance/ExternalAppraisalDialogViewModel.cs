/*
 * A dialog view model titled "External Appraisal" that adds nothing to the base navigation
 * behaviour; its Refresh override only forwards the parameter.
 */
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Misc;

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance
{
    public class ExternalAppraisalDialogViewModel : BaseNavigationViewModel
    {
        public ExternalAppraisalDialogViewModel() : base("External Appraisal")
        {
        }

        protected override void Refresh(object parameter)
        {
            base.Refresh(parameter);
        }
    }
}
