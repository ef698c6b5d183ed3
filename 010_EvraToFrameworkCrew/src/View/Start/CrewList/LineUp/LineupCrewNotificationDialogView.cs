/*
 * WPF user control whose constructor only instantiates the layout and named elements declared in
 * its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewList.LineUp
{
    /// <summary>
    /// Interaction logic for LineupCrewNotificationDialogView.xaml
    /// </summary>
    public partial class LineupCrewNotificationDialogView : UserControl
    {
        public LineupCrewNotificationDialogView()
        {
            // Without this call, the control shows nothing and its named fields stay null.
            InitializeComponent();
        }
    }
}
