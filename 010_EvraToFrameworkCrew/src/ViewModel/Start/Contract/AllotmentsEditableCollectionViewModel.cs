/*
 * Lets the user edit a collection of crew allotment previews. The only behaviour added to the base
 * collection is per-item validation: an allotment that is not fixed has its deduction priority
 * cleared, and then the item's own validation runs.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract
{
    public class AllotmentsEditableCollectionViewModel : BaseEditableCollection<CrewAllotmentPreviewViewModel>
    {
        #region Constructors
        public AllotmentsEditableCollectionViewModel(INavigationContext navigationContext)
            : base(navigationContext)
        {
        }
        #endregion

        #region Methods
        public override Task RefreshItems(CancellationToken token)
        {
            return null;
        }

        protected override bool ValidateItem(CrewAllotmentPreviewViewModel item, IDictionary<string, object> oldValues)
        {
            // A null item counts as valid. A non-fixed allotment never keeps a deduction priority,
            // so the value is wiped before Validate sees it and cannot fail or pass on a stale
            // priority.
            if (item != null)
            {
                if (!item.IsFixedAllotment)
                {
                    item.DeductionPriority = null;
                }
                return item.Validate();
            }

            return true;
        }
        #endregion
    }
}
