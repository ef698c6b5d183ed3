/*
 * WPF user control with no code of its own beyond construction.
 */
namespace EvraTo.Framework.MarineMaintenance.View.Start.MergeData.MergeDataTabs.MergeDataSubTab.MergeDataMergeDialog
{
    using System.Windows.Controls;

    public partial class MergeDataMergeDialogComponentsTabView : UserControl
    {
        public MergeDataMergeDialogComponentsTabView()
        {
            // Creates the elements declared in the paired markup.
            this.InitializeComponent();
        }
    }
}
