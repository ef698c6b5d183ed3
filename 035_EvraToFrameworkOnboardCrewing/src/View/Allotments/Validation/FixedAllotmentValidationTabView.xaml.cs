/*
 * Code-behind for a WPF tab view user control, built wholly from its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.Allotments.Validation
{
    /// <summary>
    /// Interaction logic for FixedAllotmentValidationTabView.xaml
    /// </summary>
    public partial class FixedAllotmentValidationTabView : UserControl
    {
        public FixedAllotmentValidationTabView()
        {
            // Named XAML elements stay null until this call runs.
            InitializeComponent();
        }

    }
}
