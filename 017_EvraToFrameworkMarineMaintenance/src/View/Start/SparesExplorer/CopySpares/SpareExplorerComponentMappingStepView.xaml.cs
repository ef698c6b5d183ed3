/*
 * Code-behind for a WPF UserControl whose layout is declared in the paired XAML; it adds no logic.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.SparesExplorer.CopySpares
{
    /// <summary>
    /// Interaction logic for SpareExplorerComponentMappingStepView.xaml
    /// </summary>
    public partial class SpareExplorerComponentMappingStepView : UserControl
    {
        public SpareExplorerComponentMappingStepView()
        {
            // Builds the elements declared in the XAML, so any added code that uses them must come
            // after this call.
            InitializeComponent();
        }
    }
}
