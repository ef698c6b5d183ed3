/*
 * Code-behind for a WPF user control that adds no logic.
 */
namespace EvraTo.Framework.MarineMaintenance.View.Start.MergeData.MergeDataTabs
{
    using System.Windows.Controls;

    public partial class MergeDataNewModelTabView : UserControl
    {
        public MergeDataNewModelTabView()
        {
            // Loads the markup.
            this.InitializeComponent();
        }
    }
}
