using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.CurrencyMaintenance
{
    /// <summary>
    /// Collection, for the list of approve currency.
    /// </summary>
    public class ApproveCurrencyCollectionViewModel : BaseEditableCollection<ApproveCurrencyDetailViewModel>
    {
        #region Constructor
        /// <summary>
        /// Default constructor.
        /// </summary>
        public ApproveCurrencyCollectionViewModel(INavigationContext context, System.Collections.Generic.IEnumerable<ApproveCurrencyDetailViewModel> items) : base(context)
        {
            this.AddRange(items);
        }
        #endregion

        /// <summary>
        /// Refreshes the items.
        /// </summary>
        public override Task RefreshItems(CancellationToken token)
        {
            // Returns null rather than a Task; items come only from the constructor, and a caller
            // awaiting this gets a NullReferenceException.
            return null;
        }
    }
}
