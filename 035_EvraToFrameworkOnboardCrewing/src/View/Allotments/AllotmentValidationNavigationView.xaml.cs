/*
 * Code-behind for a WPF user control whose constructor only loads its XAML markup through the
 * generated InitializeComponent call.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.Allotments
{
    /// <summary>
    /// Interaction logic for AllotmentValidationNavigationView.xaml
    /// </summary>
    public partial class AllotmentValidationNavigationView : UserControl
    {
        public AllotmentValidationNavigationView()
        {
            InitializeComponent();
        }
    }
}
