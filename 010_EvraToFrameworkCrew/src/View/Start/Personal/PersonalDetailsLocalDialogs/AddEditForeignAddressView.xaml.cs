/*
 * Code-behind for a dialog view whose content comes from its XAML; the constructor only loads that
 * markup.
 */
namespace EvraTo.Framework.Crew.View.Start.Personal.PersonalDetailsLocalDialogs
{
    /// <summary>
    /// Interaction logic for AddEditForeignAddressView.xaml
    /// </summary>
    public partial class AddEditForeignAddressView
    {
        public AddEditForeignAddressView()
        {
            InitializeComponent();
        }
    }
}
