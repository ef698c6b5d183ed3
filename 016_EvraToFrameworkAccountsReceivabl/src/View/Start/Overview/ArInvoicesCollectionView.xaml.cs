namespace EvraTo.Framework.AccountsReceivable.View.Start.Overview
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for ArInvoicesCollectionView.xaml
    /// </summary>
    public partial class ArInvoicesCollectionView : UserControl
    {
        #region - Constructors -
        /// <summary>
        /// Initialize Components for XAML
        /// </summary>
        public ArInvoicesCollectionView()
        {
            // Required to initialize variables
            InitializeComponent();
        }
        #endregion
    }
}
