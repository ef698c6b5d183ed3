/*
 * WPF user control code-behind; the constructor only loads the markup-defined content.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Training
{
    /// <summary>
    /// Interaction logic for AddEditTrainingNeedsView.xaml
    /// </summary>
    public partial class AddEditTrainingNeedsView : UserControl
    {
        public AddEditTrainingNeedsView()
        {
            // Creates the controls and bindings declared in the matching XAML.
            InitializeComponent();
        }
    }
}
