/*
 * Code-behind for a WPF user control that holds no logic beyond loading its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Training
{
    /// <summary>
    /// Interaction logic for TrainingNeedsView.xaml
    /// </summary>
    public partial class TrainingNeedsView : UserControl
    {
        public TrainingNeedsView()
        {
            InitializeComponent();
        }
    }
}
