/*
 * WPF user control whose content and layout come entirely from its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    /// <summary>
    /// Interaction logic for PlanFromWorkingListView.xaml
    /// </summary>
    public partial class PlanFromWorkingListView : UserControl
    {
        public PlanFromWorkingListView()
        {
            // Builds the XAML-defined content; without this call the control shows nothing.
            InitializeComponent();
        }
    }
}
