/*
 * Code-behind for a WPF user control with no behavior beyond loading its XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityProjectMaintainer.AddEditProject
{
    /// <summary>
    /// Interaction logic for AddEntProjectDetailsTabView.xaml
    /// </summary>
    public partial class AddEntProjectDetailsTabView : UserControl
    {
        public AddEntProjectDetailsTabView()
        {
            // Must run first, before any code touches elements declared in the markup.
            InitializeComponent();
        }
    }
}
