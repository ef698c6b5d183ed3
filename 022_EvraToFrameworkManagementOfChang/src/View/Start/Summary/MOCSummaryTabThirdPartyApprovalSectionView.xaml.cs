/*
 * Code-behind for a WPF user control that forms a third-party approval section of a summary tab;
 * everything it shows is declared in XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.Summary;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start.Summary
{
    /// <summary>
    /// Interaction logic for MOCSummaryTabThirdPartyApprovalSectionView.xaml
    /// </summary>
    public partial class MOCSummaryTabThirdPartyApprovalSectionView : UserControl
    {
        public MOCSummaryTabThirdPartyApprovalSectionView()
        {
            // Generated from the XAML at build time; without this call the control would show no
            // content.
            InitializeComponent();
        }
    }
}
