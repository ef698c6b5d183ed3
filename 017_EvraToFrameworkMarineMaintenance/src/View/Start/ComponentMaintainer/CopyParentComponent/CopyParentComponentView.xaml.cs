/*
 * Code-behind for a WPF user control with no logic of its own; its content comes from its markup.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.ComponentMaintainer.CopyParentComponent
{
    /// <summary>
    /// Interaction logic for CopyParentComponentView.xaml
    /// </summary>
    public partial class CopyParentComponentView : UserControl
    {
        public CopyParentComponentView()
        {
            // Builds the visual tree from the markup.
            InitializeComponent();
        }
    }
}
