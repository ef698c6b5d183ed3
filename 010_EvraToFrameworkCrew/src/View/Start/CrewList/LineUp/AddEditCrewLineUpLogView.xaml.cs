/*
 * WPF user control that builds its XAML layout and passes hyperlink navigation requests raised in
 * that markup to a shared helper.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Navigation;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Crew.View.Start.CrewList.LineUp
{
    /// <summary>
    /// Interaction logic for AddEditCrewLineUpLogView.xaml
    /// </summary>
    public partial class AddEditCrewLineUpLogView : UserControl
    {
        public AddEditCrewLineUpLogView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handler attached from the XAML; the event arguments go unused, and the helper receives
        /// only the Hyperlink.
        /// </summary>
        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // The `as` cast gives null when the sender is not a Hyperlink.
            HyperlinkHelper.ProcessHyperlink(sender as Hyperlink);
        }
    }
}
