/*
 * Plain WPF user control code-behind; all layout and behaviour come from the XAML that the
 * constructor loads.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Training
{
    /// <summary>
    /// Interaction logic for TrainingBookingsView.xaml
    /// </summary>
    public partial class TrainingBookingsView : UserControl
    {
        public TrainingBookingsView()
        {
            InitializeComponent();
        }
    }
}
