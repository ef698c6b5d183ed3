namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.SelectionForPayment
{

    using System.Windows.Controls;

    using EvraTo.Framework.Resource.Properties;

    /// <summary>
    /// Interaction logic for SelectionForPaymentEntityTabView.xaml
    /// </summary>
    public partial class SelectionForPaymentEntityTabView : UserControl
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="SelectionForPaymentEntityTabView"/> class.
        /// </summary>
        public SelectionForPaymentEntityTabView()
        {
            // Builds the entity tab from its XAML. Any logic added here must come after this call,
            // because named controls and resources exist only once it returns.
            this.InitializeComponent();
        }
        #endregion Constructor
    }
}
