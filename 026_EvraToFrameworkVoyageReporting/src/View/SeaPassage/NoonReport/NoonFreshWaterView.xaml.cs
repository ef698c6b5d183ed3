/*
 * Backs a WPF user control whose visuals all come from the paired XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.SeaPassage.NoonReport
{
    /// <summary>
    /// Interaction logic for NoonFreshWaterView.xaml
    /// </summary>
    public partial class NoonFreshWaterView : UserControl
    {
        public NoonFreshWaterView()
        {
            // Loads the XAML content; without this call the control shows nothing.
            InitializeComponent();
        }
    }
}
