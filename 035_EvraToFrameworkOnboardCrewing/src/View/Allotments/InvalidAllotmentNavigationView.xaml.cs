/*
 * WPF user control code-behind; no DataContext is set here, so XAML bindings use the one inherited
 * from the parent.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.OnboardCrewing.ViewModel.Allotments;

namespace EvraTo.Framework.OnboardCrewing.View.Allotments
{
    public partial class InvalidAllotmentNavigationView : UserControl
    {
        public InvalidAllotmentNavigationView()
        {
            InitializeComponent();
        }

    }
}
