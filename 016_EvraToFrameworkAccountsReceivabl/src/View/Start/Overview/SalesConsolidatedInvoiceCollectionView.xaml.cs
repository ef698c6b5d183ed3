namespace EvraTo.Framework.AccountsReceivable.View.Start.Overview
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for SalesConsolidatedInvoiceCollectionView.xaml
    /// </summary>
    public partial class SalesConsolidatedInvoiceCollectionView : UserControl
    {
        #region - Constructors -
        /// <summary>
        /// Initialize Components for XAML
        /// </summary>
        public SalesConsolidatedInvoiceCollectionView()
        {
            // Required to initialize variables
            InitializeComponent();
        }
        #endregion
    }
}
