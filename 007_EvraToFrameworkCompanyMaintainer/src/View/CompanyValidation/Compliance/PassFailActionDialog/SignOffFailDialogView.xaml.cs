using System.Windows.Controls;

namespace EvraTo.Framework.CompanyMaintainer.View.CompanyValidation.Compliance.PassFailActionDialog
{
    /// <summary>
    /// Interaction logic for SignOffFailDialogView.xaml
    /// </summary>
    public partial class SignOffFailDialogView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Initialises a new instance of the <see cref="SignOffFailDialogView" /> class.
        /// </summary>
        public SignOffFailDialogView()
        {
            // Builds the controls declared in the XAML; RadComboBoxReasonList and TextBoxNote are
            // null until this call has run.
            InitializeComponent();
        }

        #endregion Constructor
    }
}
