/*
 * Code-behind for a WPF user control; its constructor only loads the paired XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.OnboardCrewing.ViewModel.Allotments;

namespace EvraTo.Framework.OnboardCrewing.View.Allotments
{
    public partial class CopyAllotmentNavigationView : UserControl
    {
        public CopyAllotmentNavigationView()
        {
            InitializeComponent();
        }
    }
}
