/*
 * Backs a WPF user control defined wholly by its XAML, with no extra logic.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.SeaPassage.NoonReport
{
    /// <summary>
    /// Interaction logic for NoonFuelROBView.xaml
    /// </summary>
    public partial class NoonFuelROBView : UserControl
    {
        public NoonFuelROBView()
        {
            // Creates the elements declared in markup; until then, named fields stay null.
            InitializeComponent();
        }
    }
}
