namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.SelectionForPayment
{

    using System.Windows.Controls;

    using EvraTo.Framework.Resource.Properties;

    /// <summary>
    /// Interaction logic for SelectionForPaymentVesselTabView.xaml
    /// </summary>
    public partial class SelectionForPaymentVesselTabView : UserControl
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="SelectionForPaymentVesselTabView"/> class.
        /// </summary>
        public SelectionForPaymentVesselTabView()
        {
            // Creates the vessel tab's visual tree from XAML. Code placed before this line cannot
            // reach named controls or resources declared in the markup.
            this.InitializeComponent();
        }
        #endregion Constructor
    }
}
