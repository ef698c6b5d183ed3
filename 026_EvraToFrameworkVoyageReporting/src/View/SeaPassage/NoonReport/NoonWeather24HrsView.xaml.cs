/*
 * Code-behind for a WPF control whose layout comes wholly from XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.SeaPassage.NoonReport
{
    /// <summary>
    /// Interaction logic for NoonWeather24HrsView.xaml
    /// </summary>
    public partial class NoonWeather24HrsView : UserControl
    {
        public NoonWeather24HrsView()
        {
            // This builds the visual tree declared in the markup.
            InitializeComponent();
        }
    }
}
