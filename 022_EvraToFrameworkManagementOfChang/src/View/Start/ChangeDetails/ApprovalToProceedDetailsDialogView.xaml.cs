/*
 * Code-behind for a WPF UserControl that does nothing beyond building its XAML-declared layout
 * when constructed.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start.ChangeDetails
{
    /// <summary>
    /// Interaction logic for ApprovalToProceedDetailsDialogView.xaml
    /// </summary>
    public partial class ApprovalToProceedDetailsDialogView: UserControl
    {
        public ApprovalToProceedDetailsDialogView()
        {
            // Loads the compiled XAML markup into this control.
            InitializeComponent();           
           
        }
    }
}
