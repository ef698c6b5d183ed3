using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.VesselCrewAccountPayable.SubViewModel
{
    /// <summary>
    /// One line of a crew invoice, shown with the journal type description of its header.
    /// </summary>
    public class InvoiceDetailWrapper : BaseEntityWrapper<InvDetail>
    {
        public InvoiceDetailWrapper(InvDetail entity, INavigationContext navigationContext, string journalTypeDescription)
            : base(entity, navigationContext, false)
        {
            JournalTypeDescription = journalTypeDescription;
        }

        public InvoiceDetailWrapper()
        {
        }

        /// <summary>
        /// The journal type of the invoice the line belongs to.
        /// </summary>
        public string JournalTypeDescription { get; }
    }
}
