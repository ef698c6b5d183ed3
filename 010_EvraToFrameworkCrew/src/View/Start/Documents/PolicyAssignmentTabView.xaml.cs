/*
 * Code-behind for a WPF user control whose content comes entirely from its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Documents
{
    /// <summary>
    /// Interaction logic for PolicyAssignmentTabView.xaml
    /// </summary>
    public partial class PolicyAssignmentTabView : UserControl
    {
        public PolicyAssignmentTabView()
        {
            // Must run first in the constructor so markup-declared elements exist.
            InitializeComponent();
        }
    }
}
