/*
 * WPF code-behind for a user control that adds no logic beyond loading its XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.SeaPassage
{
    /// <summary>
    /// Interaction logic for SeaPassageEventDetailsTabView.xaml
    /// </summary>
    public partial class SeaPassageEventDetailsTabView : UserControl
    {
        public SeaPassageEventDetailsTabView()
        {
            // Loads the XAML markup; without this call the control shows nothing.
            this.InitializeComponent();
        }
    }
}
