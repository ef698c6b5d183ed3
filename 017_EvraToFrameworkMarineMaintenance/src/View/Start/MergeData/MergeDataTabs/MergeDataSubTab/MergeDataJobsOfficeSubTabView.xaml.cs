/*
 * WPF user control defined by its XAML alone.
 */
namespace EvraTo.Framework.MarineMaintenance.View.Start.MergeData.MergeDataTabs.MergeDataSubTab
{
    using System.Windows.Controls;

    public partial class MergeDataJobsOfficeSubTabView : UserControl
    {
        public MergeDataJobsOfficeSubTabView()
        {
            // Without this call, nothing from the markup would appear.
            this.InitializeComponent();
        }
    }
}
