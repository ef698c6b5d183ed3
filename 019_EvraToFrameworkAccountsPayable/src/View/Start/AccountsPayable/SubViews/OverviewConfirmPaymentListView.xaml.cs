namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.SubViews
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for OverviewConfirmPaymentListView.xaml.
    /// </summary>
    public partial class OverviewConfirmPaymentListView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="OverviewConfirmPaymentListView" /> class.
        /// </summary>
        public OverviewConfirmPaymentListView()
        {
            // Loads the XAML and assigns the named columns, footer label and header text blocks;
            // these fields stay null until this call returns.
            this.InitializeComponent();
        }

        #endregion
    }
}
