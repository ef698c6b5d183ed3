/*
 * Wraps a chart Lookup as a scroll item so the chart lookup lists can page through, display and
 * select it.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Lookups.Data
{
    public class ChartLookupWrapper : BaseScrollItem<Lookup>
    {
        public ChartLookupWrapper(Lookup entity)
            : base(entity) { }

        public ChartLookupWrapper()
        { }
    }
}
