/*
 * WPF code-behind for a user control whose content is defined in its XAML.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    public partial class CrewComplianceSetupTabView : UserControl
    {
        public CrewComplianceSetupTabView()
        {
            // Builds the element tree from the XAML; without this call the control shows nothing.
            InitializeComponent();
        }
    }
}
