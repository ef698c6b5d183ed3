/*
 * Code-behind for a WPF UserControl whose constructor only loads the XAML-declared content.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.AddressAndContact
{
    public partial class AddEditContactView : UserControl
    {
        public AddEditContactView()
        {
            InitializeComponent();
        }
    }
}
