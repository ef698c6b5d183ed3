using System.Windows.Controls;

namespace EvraTo.Framework.CompanyMaintainer.View.CompanyValidation.Compliance
{
    /// <summary>
    /// Interaction logic for VettingApproverSignOffApproveDialogView.xaml
    /// </summary>
    public partial class VettingApproverSignOffApproveDialogView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Initialises a new instance of the <see cref="VettingApproverSignOffApproveDialogView" /> class.
        /// </summary>
        public VettingApproverSignOffApproveDialogView()
        {
            InitializeComponent();
        }

        #endregion Constructor
    }
}
