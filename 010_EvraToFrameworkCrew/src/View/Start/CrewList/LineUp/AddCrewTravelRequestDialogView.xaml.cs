/*
 * WPF user control code-behind whose only job is to build the layout declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Crew.View.Start.CrewList.LineUp
{
    /// <summary>
    /// Interaction logic for AddCrewTravelRequestDialogView.xaml
    /// </summary>
    public partial class AddCrewTravelRequestDialogView : UserControl
    {
        public AddCrewTravelRequestDialogView()
        {
            // Loads the compiled XAML and connects named elements; must run first in the
            // constructor.
            InitializeComponent();
        }
    }
}
