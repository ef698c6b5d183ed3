/*
 * Code-behind for a WPF navigation user control; its layout and bindings live entirely in the
 * paired XAML.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.OnboardCrewing.ViewModel.Allotments;

namespace EvraTo.Framework.OnboardCrewing.View.Allotments
{
    public partial class AllotmentsNavigationView : UserControl
    {
        public AllotmentsNavigationView()
        {
            // Builds the element tree from the XAML markup.
            InitializeComponent();
        }
    }
}
