/*
 * WPF user control code-behind; construction just loads the associated XAML markup.
 */
using System.Windows.Controls;
namespace EvraTo.Framework.OnboardCrewing.View.Allotments
{
    /// <summary>
    /// Interaction logic for SelectCrewNavigationView.xaml
    /// </summary>
    public partial class SelectCrewNavigationView : UserControl
    {
        public SelectCrewNavigationView()
        {
            // Builds the visual tree declared in the XAML.
            InitializeComponent();
        }
    }
}
