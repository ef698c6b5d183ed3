/*
 * Constructs the posting invoice list control, which wraps one grid view of invoice columns.
 */
namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.VesselCrewAccountPayable.SubViews {
    
    /// <summary>
    /// CrewAvailableForPostingInvoiceListView
    /// </summary>
    public partial class CrewAvailableForPostingInvoiceListView {
        
        public CrewAvailableForPostingInvoiceListView() {
            // Loading happens once; the grid and column fields stay null before this call.
            InitializeComponent();
        }
    }
}
