/*
 * Code-behind for a WPF user control whose content is defined entirely in its markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.ComponentMaintainer.AddEditComponent
{
    /// <summary>
    /// Interaction logic for ComponentAuditTabView.xaml
    /// </summary>
    public partial class ComponentAuditTabView :UserControl
    {
        public ComponentAuditTabView()
        {
            // Loads the markup into this control.
            InitializeComponent();
        }
    }
}
