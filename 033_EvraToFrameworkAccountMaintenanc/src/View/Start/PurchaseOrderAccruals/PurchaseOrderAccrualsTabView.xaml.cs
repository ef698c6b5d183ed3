namespace EvraTo.Framework.AccountMaintenance.View.Start.PurchaseOrderAccruals
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for PurchaseOrderAccrualsTabView.xaml
    /// </summary>
    public partial class PurchaseOrderAccrualsTabView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Starts a new instance of the PurchaseOrderAccrualsTabView class.
        /// </summary>
        public PurchaseOrderAccrualsTabView()
        {
            // InitializeComponent loads the paired XAML and assigns its named elements to fields;
            // nothing declared in the XAML exists before it runs. The layout stacks two grids,
            // received orders above not-received ones, over a total row.
            this.InitializeComponent();
        }

        #endregion
    }
}
