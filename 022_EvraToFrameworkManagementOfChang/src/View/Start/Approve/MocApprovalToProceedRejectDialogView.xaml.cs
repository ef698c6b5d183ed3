/*
 * Code-behind for another WPF user control; it holds no logic beyond loading its markup in the
 * constructor.
 */
namespace EvraTo.Framework.ManagementOfChange.View.Start.Approve
{
    using System.Windows.Controls;
    using Telerik.Windows.Controls;
    using EvraTo.Framework.Common;
    using System.Windows;

    /// <summary>
    /// Interaction logic for MocApprovalToProceedRejectDialogView.xaml
    /// </summary>
    public partial class MocApprovalToProceedRejectDialogView : UserControl
    {
        public MocApprovalToProceedRejectDialogView()
        {
            // Loads the paired XAML content.
            this.InitializeComponent();
        }
    }
}
