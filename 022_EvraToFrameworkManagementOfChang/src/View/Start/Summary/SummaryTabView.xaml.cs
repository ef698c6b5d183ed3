/*
 * Code-behind for a WPF user control that hosts the summary tab, with its layout defined in XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start.Summary
{
    /// <summary>
    /// Interaction logic for SummaryTabView.xaml
    /// </summary>
    public partial class SummaryTabView : UserControl
    {
        public SummaryTabView()
        {
            InitializeComponent();
        }
    }
}
