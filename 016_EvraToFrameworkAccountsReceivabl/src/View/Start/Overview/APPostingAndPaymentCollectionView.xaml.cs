namespace EvraTo.Framework.AccountsReceivable.View.Start.Overview
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for APPostingAndPaymentCollectionView.xaml
    /// </summary>
    public partial class APPostingAndPaymentCollectionView : UserControl
    {
        #region - Constructors -
        /// <summary>
        /// Initialize Components for XAML
        /// </summary>
        public APPostingAndPaymentCollectionView()
        {
            // Required to initialize variables
            InitializeComponent();
        }
        #endregion
    }
}
