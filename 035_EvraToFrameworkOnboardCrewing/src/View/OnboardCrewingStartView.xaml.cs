/*
 * WPF user control code-behind that only loads its XAML layout when constructed.
 */
namespace EvraTo.Framework.OnboardCrewing.View
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for OnboardCrewingStartView.xaml
    /// </summary>
    public partial class OnboardCrewingStartView : UserControl
    {
        public OnboardCrewingStartView()
        {
            // Named XAML elements stay null until this runs.
            this.InitializeComponent();
        }
    }
}
