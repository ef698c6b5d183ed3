/*
 * WPF user control whose code-behind only loads its XAML markup, so its layout and content are
 * defined there.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Controls;
using System.Windows.Media.Animation;

namespace EvraTo.Framework.OnboardCrewing.View.Accounting.SlopchestAccount
{
    /// <summary>
    /// Interaction logic for SalesToCrewNavigationView.xaml
    /// </summary>
    public partial class SalesToCrewNavigationView : UserControl
    {
        public SalesToCrewNavigationView()
        {
            // Builds the element tree from the paired XAML; named elements are null until this
            // call has run.
            InitializeComponent();
        }
    }
}
