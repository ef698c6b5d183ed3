/*
 * WPF code-behind for a user control; its constructor only loads the XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    public partial class CrewComplianceTabView : UserControl
    {
        public CrewComplianceTabView()
        {
            InitializeComponent();
        }
    }
}
