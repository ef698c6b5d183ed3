using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.AccountCompanyRateTab
{
    /// <summary>
    /// Interaction logic for AddEditAccCompanyCurrencyRateDialogView.xaml
    /// </summary>
    public partial class AddEditAccCompanyCurrencyRateDialogView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditAccCompanyCurrencyRateDialogView"/> class.
        /// </summary>
        public AddEditAccCompanyCurrencyRateDialogView()
        {
            // The dialog's controls and bindings come from the XAML and exist only after this
            // call, so any constructor code that touches them has to come after it.
            InitializeComponent();
        }
    }
}
