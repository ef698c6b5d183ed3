namespace EvraTo.Framework.ProcurementMaintenance.View.Start.EntityCatalogueMaintainer.Suppliers
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for EntAddViewSupItemsPriceDialogView.xaml.
    /// </summary>
    public partial class EntAddViewSupItemsPriceDialogView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EntAddViewSupItemsPriceDialogView"/> class.
        /// </summary>
        public EntAddViewSupItemsPriceDialogView()
        {
            // Builds the supplier price form with supplier details and an item grid. The supplier
            // name box is read-only, and Excel import and template buttons sit in the toolbar.
            this.InitializeComponent();
        }
    }
}
