// PageName:    OfficeApproveTabView
// Version:     1.0
// CreatedOn:   4-Nov-2025

using System.Windows.Controls;

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start
{
    /// <summary>
    /// Interaction logic for OfficeApproveTabView.xaml
    /// </summary>
    public partial class OfficeApproveTabView : UserControl
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="OfficeApproveTabView"/> class.
        /// </summary>
        public OfficeApproveTabView()
        {
            // Creates the question, manual and training grids and the approval radio buttons
            // declared in the XAML; they stay null until this runs.
            InitializeComponent();
        }

        #endregion
    }
}
