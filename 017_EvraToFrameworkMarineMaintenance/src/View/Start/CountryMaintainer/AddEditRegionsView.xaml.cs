/*
 * WPF user control code-behind whose constructor loads the XAML-declared layout through
 * InitializeComponent.
 */
using System.Windows.Controls;
namespace EvraTo.Framework.MarineMaintenance.View.Start.CountryMaintainer
{
    /// <summary>
    /// Interaction logic for AddEditRegionsView.xaml
    /// </summary>
    public partial class AddEditRegionsView : UserControl
    {
        public AddEditRegionsView()
        {
            InitializeComponent();
        }
    }
}
