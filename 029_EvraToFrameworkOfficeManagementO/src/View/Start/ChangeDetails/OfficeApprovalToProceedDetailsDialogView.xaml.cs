/*
 * Code-behind for a WPF user control; its constructor only loads the layout from the matching
 * XAML.
 */
#region Using Directives

using System.Windows.Controls;

#endregion

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.ChangeDetails
{
    /// <summary>
    /// Interaction logic for OfficeApprovalToProceedDetailsDialogView.xaml
    /// </summary>
    public partial class OfficeApprovalToProceedDetailsDialogView : UserControl
    {
        #region Constructor

        public OfficeApprovalToProceedDetailsDialogView()
        {
            // Named elements from the XAML exist only after this call returns.
            this.InitializeComponent();
        }

        #endregion
    }
}
