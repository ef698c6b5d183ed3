/*
 * WPF user control whose behavior lives entirely in its markup.
 */
namespace EvraTo.Framework.MarineMaintenance.View.Start.MergeData.MergeDataTabs
{
    using System.Windows.Controls;

    public partial class MergeDataNewMakersTabView : UserControl
    {
        public MergeDataNewMakersTabView()
        {
            // Builds the XAML-defined content.
            this.InitializeComponent();
        }
    }
}
