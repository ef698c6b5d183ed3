/*
 * Code-behind for a WPF user control that adds no logic of its own beyond loading its XAML markup
 * when constructed.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Controls;
using System.Windows.Media.Animation;

namespace EvraTo.Framework.OnboardCrewing.View.Accounting.SlopchestAccount
{
    /// <summary>
    /// Interaction logic for SalesToCharterersAndOwnersNavigationView.xaml
    /// </summary>
    public partial class SalesToCharterersAndOwnersNavigationView : UserControl
    {
        public SalesToCharterersAndOwnersNavigationView()
        {
            // Loads the paired XAML and builds the element tree; any code that uses named elements
            // must come after this call.
            InitializeComponent();
        }
    }
}
