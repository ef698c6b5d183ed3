/*
 * Code-behind for a WPF user control whose content is defined in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.UpcomingPortActivities
{
    public partial class UpcomingPortActivitiesView : UserControl
    {
        public UpcomingPortActivitiesView()
        {
            // Loads the markup; named elements exist only after this call.
            InitializeComponent();
        }
    }
}
