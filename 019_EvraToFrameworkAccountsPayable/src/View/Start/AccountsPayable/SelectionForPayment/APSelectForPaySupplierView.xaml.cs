namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.SelectionForPayment
{

    using System.Windows.Controls;

    using EvraTo.Framework.Resource.Properties;

    /// <summary>
    /// Interaction logic for APSelectForPaySupplierView.xaml
    /// </summary>
    public partial class APSelectForPaySupplierView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="APSelectForPaySupplierView" /> class.
        /// </summary>
        public APSelectForPaySupplierView()
        {
            // Loads the supplier picker markup and wires its named elements. Without this call the
            // control renders empty and XAML bindings never attach.
            this.InitializeComponent();
        }

        #endregion Constructor
    }
}
