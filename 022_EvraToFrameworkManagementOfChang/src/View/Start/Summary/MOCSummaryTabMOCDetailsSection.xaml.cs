/*
 * Code-behind for a WPF user control that forms a details section of a summary tab, with all
 * content declared in XAML.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.Summary;

namespace EvraTo.Framework.ManagementOfChange.View.Start.Summary
{
    /// <summary>
    /// Interaction logic for MOCSummaryTabMOCDetailsSectionView.xaml
    /// </summary>
    public partial class MOCSummaryTabMOCDetailsSectionView : UserControl
    {
        public MOCSummaryTabMOCDetailsSectionView()
        {
            // Builds the control tree from the markup.
            InitializeComponent();
        }
    }
}
