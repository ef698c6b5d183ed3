/*
 * WPF UserControl code-behind with no logic beyond loading its XAML-defined content when
 * constructed.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.ComponentExplorerSearch
{
    public partial class ComponentExplorerSearchView : UserControl
    {
        public ComponentExplorerSearchView() => this.InitializeComponent();
    }
}
