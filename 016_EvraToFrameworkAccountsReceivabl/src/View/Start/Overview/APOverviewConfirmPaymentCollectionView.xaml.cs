namespace EvraTo.Framework.AccountsReceivable.View.Start.Overview
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for APOverviewConfirmPaymentCollectionView.xaml
    /// </summary>
    public partial class APOverviewConfirmPaymentCollectionView : UserControl
    {
        #region - Constructors -
        /// <summary>
        /// Initialize Components for XAML
        /// </summary>
        public APOverviewConfirmPaymentCollectionView()
        {
            // Required to initialize variables
            InitializeComponent();
        }
        #endregion
    }
}
