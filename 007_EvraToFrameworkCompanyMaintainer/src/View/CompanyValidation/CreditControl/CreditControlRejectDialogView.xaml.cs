using System.Windows.Controls;

namespace EvraTo.Framework.CompanyMaintainer.View.CompanyValidation.CreditControl
{
    /// <summary>
    /// Interaction logic for CreditControlRejectDialogView.xaml
    /// </summary>
    public partial class CreditControlRejectDialogView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CreditControlRejectDialogView"/> class.
        /// </summary>
        public CreditControlRejectDialogView()
        {
            // Loads the XAML. TextBlockRejectReason, ButtonSave and ButtonCancel stay null until
            // this call has run, so reach them only afterwards.
            this.InitializeComponent();
        }   
    }
}
