namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.SubViews
{

    using System.Windows.Controls;

    using EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.SubViews;
    using EvraTo.Framework.Resource.Properties;

    /// <summary>
    /// Interaction logic for PFSelectForPaymentDialogView.xaml
    /// </summary>
    public partial class PFSelectForPaymentDialogView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="PFSelectForPaymentDialogView" /> class.
        /// </summary>
        public PFSelectForPaymentDialogView()
        {
            // InitializeComponent loads the XAML markup for this partial class. It must run before
            // any code that touches named elements, since those fields stay null until the markup
            // is loaded.
            this.InitializeComponent();
        }

        #endregion Constructor
    }
}
