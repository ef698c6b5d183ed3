/*
 * WPF user control whose constructor only loads its XAML, leaving all of its content to that
 * markup.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using System.Windows.Media.Animation;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.Accounting.SlopchestAccount
{
    /// <summary>
    /// Interaction logic for SlopchestAccountNavigationView.xaml
    /// </summary>
    public partial class SlopchestAccountNavigationView : UserControl
    {
        public SlopchestAccountNavigationView()
        {
            // Loads the paired XAML into this instance; named elements exist only after this call
            // returns.
            InitializeComponent();
        }
    }
}
