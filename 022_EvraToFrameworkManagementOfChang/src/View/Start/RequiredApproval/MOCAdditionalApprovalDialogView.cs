/*
 * Code-behind for a WPF user control that carries no state or logic; the view is defined wholly by
 * its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start.RequiredApproval
{
    /// <summary>
    /// Interaction logic for MOCAdditionalApprovalDialogView.xaml
    /// </summary>
    public partial class MOCAdditionalApprovalDialogView : UserControl  
    {
        public MOCAdditionalApprovalDialogView()
        {
            InitializeComponent();  
        }

       
    }
}
