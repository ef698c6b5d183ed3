namespace EvraTo.Framework.AccountMaintenance.View.Start.PurchaseOrderAccruals
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for VesselInvoiceAccrualTabView.xaml
    /// </summary>
    public partial class VesselInvoiceAccrualTabView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Starts a new instance of the VesselInvoiceAccrualTabView class.
        /// </summary>
        public VesselInvoiceAccrualTabView()
        {
            // InitializeComponent must run first, because it creates the grid, combo box and total
            // text blocks named in the XAML. Unlike the purchase order tab, this view has a single
            // grid and no received/not-received switch.
            this.InitializeComponent();
        }

        #endregion
    }
}
