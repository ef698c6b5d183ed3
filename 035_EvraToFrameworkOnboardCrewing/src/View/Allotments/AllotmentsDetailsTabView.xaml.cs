/*
 * Code-behind that only builds this WPF user control from its paired XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.Allotments
{
    /// <summary>
    /// Interaction logic for AllotmentsDetailsTabView.xaml
    /// </summary>
    public partial class AllotmentsDetailsTabView : UserControl
    {
        public AllotmentsDetailsTabView()
        {
            // Must run in the constructor so named XAML elements exist before use.
            InitializeComponent();
        }

    }
}
