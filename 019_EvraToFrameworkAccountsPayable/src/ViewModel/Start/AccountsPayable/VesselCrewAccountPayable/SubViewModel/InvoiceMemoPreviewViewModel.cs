/*
 * Wraps one invoice memo response for display in the memo list. Neither constructor adds logic;
 * the first hands the memo and navigation context to the wrapper base.
 */
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.VesselCrewAccountPayable.SubViewModel
{
    /// <summary>
    /// One memo of an invoice in the memo list.
    /// </summary>
    public class InvoiceMemoPreviewViewModel : BaseEntityWrapper<InvoiceMemoResponse>
    {
        public InvoiceMemoPreviewViewModel(INavigationContext navigationContext, InvoiceMemoResponse entity)
            : base(entity, navigationContext, false)
        {
        }

        public InvoiceMemoPreviewViewModel()
        {
        }
    }
}
