/*
 * WPF user control code-behind with no logic beyond loading its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Training
{
    /// <summary>
    /// Interaction logic for AddEditTrainingBookingView.xaml
    /// </summary>
    public partial class AddEditTrainingBookingView : UserControl
    {
        public AddEditTrainingBookingView()
        {
            // Builds the element tree declared in the paired XAML file.
            InitializeComponent();
        }
    }
}
