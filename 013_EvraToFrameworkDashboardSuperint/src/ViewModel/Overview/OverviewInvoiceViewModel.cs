/*
 * Carries a title and totals for non-purchase, purchase and agent invoices as plain ints that read
 * 0 until set; key and filter index go to the base.
 */
namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Overview
{
    public class OverviewInvoiceViewModel : BaseOverviewViewModel
    {
        public OverviewInvoiceViewModel(string key,int filterIndex):base(key,filterIndex)
        {
            
        }

        public OverviewInvoiceViewModel()
        {
        }

        public string Title { get; set; }
        public int TotalNonPurchaseInvoices { get; set; }
        public int TotalPurchaseInvoices { get; set; }
        public int TotalAgentInvoicesCount { get; set; }
    }
}
