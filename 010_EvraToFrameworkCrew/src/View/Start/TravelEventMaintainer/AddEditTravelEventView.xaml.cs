/*
 * Code-behind for the travel event add/edit user control, with no logic beyond loading its XAML
 * layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.TravelEventMaintainer
{
    /// <summary>
    /// Interaction logic for AddEditTravelEventView.xaml
    /// </summary>
    public partial class AddEditTravelEventView : UserControl
    {
        public AddEditTravelEventView()
        {
            // Any later constructor code that touches named XAML elements must come after this
            // call.
            InitializeComponent();
        }
    }
}
