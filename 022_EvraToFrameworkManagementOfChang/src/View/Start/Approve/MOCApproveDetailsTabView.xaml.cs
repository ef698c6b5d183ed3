/*
 * Code-behind for a WPF user control whose only code is a constructor that loads its XAML-defined
 * content.
 */
namespace EvraTo.Framework.ManagementOfChange.View.Start.Approve
{
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using Telerik.Windows.Controls;
    using EvraTo.Framework.Common;
    using EvraTo.Framework.ManagementOfChange.ViewModel.Start.Approve;

    /// <summary> 
    /// Interaction logic for MOCApproveDetailsTabView.xaml
    /// </summary>
    public partial class MOCApproveDetailsTabView : UserControl
    {
        public MOCApproveDetailsTabView()
        {
            // Must run before any named element from the markup is used.
            this.InitializeComponent();
        }
    }
}
