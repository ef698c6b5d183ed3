/*
 * Holds the constructor of a WPF user control, which calls InitializeComponent so the XAML-defined
 * content exists.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.CountryMaintainer
{
    /// <summary>
    /// Interaction logic for ContinentDetailsDialogView.xaml
    /// </summary>
    public partial class ContinentDetailsDialogView : UserControl
    {
        public ContinentDetailsDialogView()
        {
            InitializeComponent();
        }
    }
}
