/*
 * WPF user control code-behind that only loads its XAML-defined layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    /// <summary>
    /// Interaction logic for CrewListStartItemTabsView.xaml
    /// </summary>
    public partial class CrewListStartItemTabsView : UserControl
    {
        public CrewListStartItemTabsView()
        {
            // Without this call the markup-defined content stays unloaded.
            InitializeComponent();
        }
    }
}
