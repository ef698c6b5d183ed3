using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start
{
    /// <summary>
    /// Interaction logic for SupplierEnterQuoteWizardView.xaml
    /// </summary>
    public partial class SupplierEnterQuoteWizardView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the SupplierEnterQuoteWizardView class.
        /// </summary>
        public SupplierEnterQuoteWizardView( )
        {
            // The wizard steps come from the VWizardControl in the XAML; this view adds no logic
            // of its own.
            InitializeComponent();
        }

        #endregion
    }
}
