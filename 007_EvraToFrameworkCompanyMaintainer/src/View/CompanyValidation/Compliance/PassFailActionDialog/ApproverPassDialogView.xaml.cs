using System.Windows.Controls;

namespace EvraTo.Framework.CompanyMaintainer.View.CompanyValidation.Compliance.PassFailActionDialog
{
    /// <summary>
    /// Interaction logic for ApproverPassDialogView.xaml
    /// </summary>
    public partial class ApproverPassDialogView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Initialises a new instance of the <see cref="ApproverPassDialogView" /> class.
        /// </summary>
        public ApproverPassDialogView()
        {
            // Builds the controls declared in the XAML, so the named elements such as TextBoxNote
            // and ButtonSave exist only after this call returns.
            InitializeComponent();
        }

        #endregion Constructor
    }
}
