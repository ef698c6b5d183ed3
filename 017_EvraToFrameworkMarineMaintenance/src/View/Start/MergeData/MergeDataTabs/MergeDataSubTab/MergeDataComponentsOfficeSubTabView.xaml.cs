/*
 * WPF user control with an empty code-behind; all content is declared in XAML.
 */
namespace EvraTo.Framework.MarineMaintenance.View.Start.MergeData.MergeDataTabs.MergeDataSubTab
{
    using System.Windows.Controls;

    public partial class MergeDataComponentsOfficeSubTabView : UserControl
    {
        public MergeDataComponentsOfficeSubTabView()
        {
            // Loads that content.
            this.InitializeComponent();
        }
    }
}
