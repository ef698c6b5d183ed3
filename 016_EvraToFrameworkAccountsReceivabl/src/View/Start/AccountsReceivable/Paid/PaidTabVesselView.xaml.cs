using System.Windows.Controls;

namespace EvraTo.Framework.AccountsReceivable.View.Start.AccountsReceivable.Paid
{
    /// <summary>
    /// Interaction logic for PaidTabVesselView.xaml
    /// </summary>
    public partial class PaidTabVesselView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Constructor method
        /// </summary>
        public PaidTabVesselView()
        {
            // Loads the XAML and creates the named elements. Fields such as GridViewInvoiceList
            // and RadAutoInvoiceList stay null until this call returns, so nothing may touch them
            // earlier.
            InitializeComponent();
        }
        #endregion
    }
}
