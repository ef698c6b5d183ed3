/*
 * Wraps a PFARReceiptDetails item so it can appear in a scrolling list, passing the item and
 * navigation context to the base; Cleanup only delegates.
 */
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Data
{
    public class PFARReceiptDetailsWrapper : BaseScrollItem<PFARReceiptDetails>
    {
        #region Constructors

        public PFARReceiptDetailsWrapper() : base() { }

        public PFARReceiptDetailsWrapper(PFARReceiptDetails pFARReceiptDetails, INavigationContext context)
            : base(pFARReceiptDetails, context) { }

        public override void Cleanup()
        {
            base.Cleanup();
        }
        #endregion
    }
}
