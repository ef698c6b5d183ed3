/*
 * WPF user control code-behind whose constructor calls InitializeComponent to build the element
 * tree declared in XAML, nothing more.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.TrainingNeedsTracking
{
    /// <summary>
    /// Interaction logic for TraingNeedsTrackingStartView.xaml
    /// </summary>
    public partial class TraingNeedsTrackingStartView : UserControl
    {
        public TraingNeedsTrackingStartView()
        {
            InitializeComponent();
        }
    }
}
