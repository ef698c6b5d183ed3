namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.SelectionForPayment
{
    using System.Windows.Controls;

    using EvraTo.Framework.Resource.Properties;

    /// <summary>
    /// Interaction logic for SelectionForPaymentTabView.xaml
    /// </summary>
    public partial class SelectionForPaymentTabView : UserControl
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="SelectionForPaymentTabView" /> class.
        /// </summary>
        public SelectionForPaymentTabView()
        {
            // Loads the tab markup compiled into this partial class. Removing the call leaves an
            // empty control with no visual tree or bindings.
            this.InitializeComponent();
        }
        #endregion Constructor
    }
}
