/*
 * Code-behind for a WPF user control whose whole behavior comes from its paired XAML.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.OnboardCrewing.ViewModel.Allotments;

namespace EvraTo.Framework.OnboardCrewing.View.Allotments
{
    public partial class ConflictingAllotmentNavigationView : UserControl
    {
        public ConflictingAllotmentNavigationView()
        {
            // Named XAML elements stay null until this call runs.
            InitializeComponent();
        }

    }
}
