/*
 * Markup-only WPF user control; the code-behind just loads its XAML layout on construction.
 */
namespace EvraTo.Framework.MarineMaintenance.View.Start.MergeData.MergeDataTabs.MergeDataSubTab
{
    using System.Windows.Controls;

    public partial class MergeDataComponentsVesselSubTabView : UserControl
    {
        public MergeDataComponentsVesselSubTabView()
        {
            this.InitializeComponent();
        }
    }
}
