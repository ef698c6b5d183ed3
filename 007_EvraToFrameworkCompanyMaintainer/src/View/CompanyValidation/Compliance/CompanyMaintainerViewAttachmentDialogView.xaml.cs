using System.Windows.Controls;

namespace EvraTo.Framework.CompanyMaintainer.View.CompanyValidation.Compliance
{
    /// <summary>
    /// Interaction logic for CompanyMaintainerViewAttachmentDialogView.xaml
    /// </summary>
    public partial class CompanyMaintainerViewAttachmentDialogView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Initialises a new instance of the <see cref="CompanyMaintainerViewAttachmentDialogView" /> class.
        /// </summary>
        public CompanyMaintainerViewAttachmentDialogView()
        {
            InitializeComponent();
        }

        #endregion Constructor
    }
}
