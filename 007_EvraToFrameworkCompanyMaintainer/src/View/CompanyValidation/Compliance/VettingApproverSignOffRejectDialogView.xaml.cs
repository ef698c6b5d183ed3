using System.Windows.Controls;

namespace EvraTo.Framework.CompanyMaintainer.View.CompanyValidation.Compliance
{
    /// <summary>
    /// Interaction logic for VettingApproverSignOffRejectDialogView.xaml
    /// </summary>
    public partial class VettingApproverSignOffRejectDialogView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Initialises a new instance of the <see cref="VettingApproverSignOffRejectDialogView" /> class.
        /// </summary>
        public VettingApproverSignOffRejectDialogView()
        {
            InitializeComponent();
        }

        #endregion Constructor
    }
}
