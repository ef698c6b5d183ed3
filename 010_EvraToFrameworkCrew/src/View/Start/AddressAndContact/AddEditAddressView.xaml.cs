/*
 * Code-behind for a WPF UserControl; all of its visual content is declared in XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.AddressAndContact
{
    public partial class AddEditAddressView : UserControl
    {
        public AddEditAddressView()
        {
            InitializeComponent();
        }
    }
}
