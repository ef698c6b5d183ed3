/*
 * Backs a WPF user control whose constructor runs InitializeComponent, which creates the elements
 * its XAML markup declares.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.CountryMaintainer
{
    /// <summary>
    /// Interaction logic for AddEditCountryView.xaml
    /// </summary>
    public partial class AddEditCountryView : UserControl
    {
        public AddEditCountryView()
        {
            InitializeComponent();
        }
    }
}
