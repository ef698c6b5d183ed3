/*
 * Code-behind for a WPF user control whose constructor only builds its XAML-declared layout; it
 * holds no state or logic.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Animation;

namespace EvraTo.Framework.VoyageReporting.View.SeaPassage.NoonReport
{
    /// <summary>
    /// Interaction logic for AddEditSeaPassageNoonReportView.xaml
    /// </summary>
    public partial class AddEditSeaPassageNoonReportView : UserControl
    {
        public AddEditSeaPassageNoonReportView()
        {
            // Loads the element tree declared in the XAML; without it the control stays empty.
            InitializeComponent();
        }
    }
}
