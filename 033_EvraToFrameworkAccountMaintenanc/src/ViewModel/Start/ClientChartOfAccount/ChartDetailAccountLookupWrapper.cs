using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ClientChartOfAccount
{
    /// <summary>
    /// Holds the chart account lookup of a client chart account dialog.
    /// </summary>
    public class ChartDetailAccountLookupWrapper : BaseViewModel
    {
        public ChartDetailAccountLookupWrapper(INavigationContext navigationContext, ChartDetailAccountLookupControlViewModel accountLookup)
            : base(navigationContext)
        {
            AccountLookup = accountLookup;
        }

        /// <summary>
        /// The lookup the account is picked with.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel AccountLookup { get; private set; }

        public override void Cleanup()
        {
            AccountLookup?.Cleanup();
            AccountLookup = null;
            base.Cleanup();
        }
    }
}
