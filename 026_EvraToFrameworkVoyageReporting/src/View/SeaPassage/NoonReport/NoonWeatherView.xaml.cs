/*
 * Code-behind for a WPF user control whose constructor does nothing but build its markup-declared
 * content.
 */
using System.Windows.Controls;
using Microsoft.Practices.Unity;
using EvraTo.Framework.VoyageReporting.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport;

namespace EvraTo.Framework.VoyageReporting.View.SeaPassage.NoonReport
{
    /// <summary>
    /// Interaction logic for NoonWeatherView.xaml
    /// </summary>
    public partial class NoonWeatherView : UserControl
    {
        public NoonWeatherView()
        {
            // Builds the elements declared in the markup; without this call the control shows
            // nothing.
            this.InitializeComponent();
        }
    }
}
