/*
 * WPF user control for the templates tab; its code only loads the XAML layout, so any interaction
 * comes from the markup and its data bindings.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.GeneratedFormsMaintainer
{
    /// <summary>
    /// Interaction logic for TemplatesTabView.xaml
    /// </summary>
    public partial class TemplatesTabView : System.Windows.Controls.UserControl
    {
        public TemplatesTabView()
        {
            // Builds the visual tree from XAML; until it runs, the control has no content.
            this.InitializeComponent();
        }
    }
}
