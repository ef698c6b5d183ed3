// PageName:        OfficeApprovalToProceedDialogView
// Version:         1.0
// CreatedOn:       31-Oct-2025

using System.Windows.Controls;

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start
{
    /// <summary>
    /// Represents the view for office approval to proceed.
    /// </summary>
    public partial class OfficeApprovalToProceedDialogView : UserControl
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="OfficeApprovalToProceedDialogView"/> class.
        /// </summary>
        public OfficeApprovalToProceedDialogView()
        {
            // Must run before any access to the tab control or the four buttons, since
            // InitializeComponent is what creates them and assigns the named fields.
            InitializeComponent();
        }

        #endregion
    }
}
