using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Personal
{
    /// <summary>
    /// Interaction logic for AddressView.xaml
    /// </summary>
    public partial class AddressView : UserControl
    {
        /// <summary>
        /// Loads an empty grid, so this view shows no controls of its own.
        /// </summary>
        public AddressView()
        {
            InitializeComponent();
        }
    }
}
