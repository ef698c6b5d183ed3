/*
 * Code-behind for a WPF user control whose constructor calls InitializeComponent to build the
 * layout declared in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.CountryMaintainer
{
    /// <summary>
    /// Interaction logic for AddEditContinentView.xaml
    /// </summary>
    public partial class AddEditContinentView : UserControl
    {
        public AddEditContinentView()
        {
            InitializeComponent();
        }
    }
}
