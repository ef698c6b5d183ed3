/*
 * Wraps a DummyAppraisalEntity in the shared add/edit view-model base, passing the navigation
 * context and entity straight to it without adding behaviour.
 */
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance
{
    public class AppraisalWrapper: BaseAddEditViewModel<DummyAppraisalEntity>
    {
        public AppraisalWrapper(INavigationContext navigationContext, DummyAppraisalEntity entity) : base(navigationContext, entity)
        {
        }
    }
}
