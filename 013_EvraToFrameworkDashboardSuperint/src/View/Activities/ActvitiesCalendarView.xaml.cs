using System.Windows.Controls;

namespace EvraTo.Framework.Dashboard.Superintendent.View.Activities
{
    /// <summary>
    /// Interaction logic for ActvitiesCalendarView.xaml
    /// </summary>
    public partial class ActvitiesCalendarView : UserControl 
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ActvitiesCalendarView"/> class. 
        /// </summary>
        public ActvitiesCalendarView()
        {
            // Builds the calendar controls declared in ActvitiesCalendarView.xaml; no other setup
            // is done here.
            InitializeComponent();
        }
    }
}
