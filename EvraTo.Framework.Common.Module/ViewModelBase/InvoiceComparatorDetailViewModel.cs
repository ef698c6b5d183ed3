using EvraTo.Framework.Common.Model.Analysis;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A row of the invoice comparator.
    /// </summary>
    public class InvoiceComparatorDetailViewModel : BaseEntityWrapper<InvoiceComparatorDetail>
    {
        public InvoiceComparatorDetailViewModel()
        {
        }

        public InvoiceComparatorDetailViewModel(InvoiceComparatorDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
        }
    }
}
