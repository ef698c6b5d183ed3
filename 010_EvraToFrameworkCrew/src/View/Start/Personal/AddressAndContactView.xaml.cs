/*
 * Code-behind for a WPF user control with no logic of its own beyond loading its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Personal
{
    /// <summary>
    /// Interaction logic for AddressAndContactView.xaml
    /// </summary>
    public partial class AddressAndContactView : UserControl
    {
        public AddressAndContactView()
        {
            // Builds the XAML elements, so named ones exist as fields afterwards.
            InitializeComponent();
        }
    }
}
