/*
 * WPF user control whose appearance comes wholly from its XAML markup.
 */
namespace EvraTo.Framework.MarineMaintenance.View.Start.MergeData.MergeDataTabs.MergeDataSubTab.MergeDataMergeDialog
{
    using System.Windows.Controls;

    public partial class MergeDataMergeDialogJobsTabView : UserControl
    {
        public MergeDataMergeDialogJobsTabView()
        {
            // Instantiates the markup's element tree.
            this.InitializeComponent();
        }
    }
}
