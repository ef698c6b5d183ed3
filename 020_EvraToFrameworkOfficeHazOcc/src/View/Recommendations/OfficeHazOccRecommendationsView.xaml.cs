/*
 * Code-behind for a WPF user control that only constructs the element tree described by its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeHazOcc.View.Recommendations
{
    /// <summary>
    /// Interaction logic for OfficeHazOccRecommendationsView.xaml
    /// </summary>
    public partial class OfficeHazOccRecommendationsView : UserControl
    {
        public OfficeHazOccRecommendationsView()
        {
            // Builds the XAML content; named elements can be used only after this call.
            InitializeComponent();
        }
    }
}
