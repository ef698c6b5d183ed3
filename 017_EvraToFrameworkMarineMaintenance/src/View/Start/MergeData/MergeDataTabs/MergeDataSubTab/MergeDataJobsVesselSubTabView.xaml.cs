/*
 * Code-behind of a WPF user control that only loads the layout declared in its XAML.
 */
namespace EvraTo.Framework.MarineMaintenance.View.Start.MergeData.MergeDataTabs.MergeDataSubTab
{
    using System.Windows.Controls;

    public partial class MergeDataJobsVesselSubTabView : UserControl
    {
        public MergeDataJobsVesselSubTabView()
        {
            this.InitializeComponent();
        }
    }
}
