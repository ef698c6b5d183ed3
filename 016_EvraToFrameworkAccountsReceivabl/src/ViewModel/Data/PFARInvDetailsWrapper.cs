/*
 * Wraps a PFARInvDetails record as a scroll item tied to a navigation context; the parameterless
 * constructor leaves it without a record, and Cleanup adds nothing to the base cleanup.
 */
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

using EvraTo.Framework.Common.Model.Finance;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Data
{
    public class PFARInvDetailsWrapper : BaseScrollItem<PFARInvDetails>
    {
        public PFARInvDetailsWrapper() : base()
        {

        }
        public PFARInvDetailsWrapper(PFARInvDetails pFARInvDetails, INavigationContext context) : base(pFARInvDetails, context)
        {

        }

        public override void Cleanup()
        {
            base.Cleanup();
        }
    }
}
