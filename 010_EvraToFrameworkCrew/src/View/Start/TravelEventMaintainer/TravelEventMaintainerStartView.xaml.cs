/*
 * Start screen user control code-behind for the travel event maintainer, whose constructor does
 * nothing but load its XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.TravelEventMaintainer
{
    /// <summary>
    /// Interaction logic for TravelEventMaintainerStartView.xaml
    /// </summary>
    public partial class TravelEventMaintainerStartView : UserControl
    {
        public TravelEventMaintainerStartView()
        {
            // Builds the element tree declared in the matching XAML.
            InitializeComponent();
        }
    }
}
