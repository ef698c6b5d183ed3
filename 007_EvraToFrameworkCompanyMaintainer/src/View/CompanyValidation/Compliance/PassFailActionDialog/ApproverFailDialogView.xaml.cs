using System.Windows.Controls;

namespace EvraTo.Framework.CompanyMaintainer.View.CompanyValidation.Compliance.PassFailActionDialog
{
    /// <summary>
    /// Interaction logic for ApproverFailDialogView.xaml
    /// </summary>
    public partial class ApproverFailDialogView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Initialises a new instance of the <see cref="ApproverFailDialogView" /> class.
        /// </summary>
        public ApproverFailDialogView()
        {
            InitializeComponent();
        }

        #endregion Constructor
    }
}
