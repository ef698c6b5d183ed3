/*
 * Code-behind for a WPF user control that forms a stakeholder acknowledgement section; the
 * constructor adds no logic beyond building the XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.Summary;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.ManagementOfChange.View.Start.Summary
{
    /// <summary>
    /// Interaction logic for MOCSummaryTabStakeholderAcknowledgementSectionView.xaml
    /// </summary>
    public partial class MOCSummaryTabStakeholderAcknowledgementSectionView : UserControl
    {
        public MOCSummaryTabStakeholderAcknowledgementSectionView()
        {
            // Elements named in the XAML can only be used after this call returns.
            InitializeComponent();
        }
    }
}
