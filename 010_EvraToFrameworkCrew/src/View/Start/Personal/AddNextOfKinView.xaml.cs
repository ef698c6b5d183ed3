/*
 * Code-behind for a WPF user control whose layout is defined entirely in XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Personal
{
    /// <summary>
    /// Interaction logic for AddNextOfKinView.xaml
    /// </summary>
    public partial class AddNextOfKinView : UserControl
    {
        public AddNextOfKinView()
        {
            // Loads the markup; without this call the control shows nothing.
            InitializeComponent();
        }
    }
}
