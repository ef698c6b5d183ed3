// PageName:        OfficeApproveTaskDetailsTabView
// Version:         1.0
// CreatedOn:       05 November 2025

using System.Windows.Controls;

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start
{
    /// <summary>
    /// Interaction logic for OfficeApproveTaskDetailsTabView.xaml
    /// </summary>
    public partial class OfficeApproveTaskDetailsTabView : UserControl
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="OfficeApproveTaskDetailsTabView"/> class.
        /// </summary>
        public OfficeApproveTaskDetailsTabView()
        {
            // The busy indicator, toolbar and tree list are only created here; referencing them
            // earlier in the constructor would find null fields.
            InitializeComponent();
        }
        #endregion
    }
}
