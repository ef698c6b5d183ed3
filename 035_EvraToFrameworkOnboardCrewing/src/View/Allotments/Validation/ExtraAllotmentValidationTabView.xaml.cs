/*
 * Code-behind for a WPF tab view user control; the constructor does nothing beyond loading the
 * paired XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.Allotments.Validation
{
    /// <summary>
    /// Interaction logic for ExtraAllotmentValidationTabView.xaml
    /// </summary>
    public partial class ExtraAllotmentValidationTabView : UserControl
    {
        public ExtraAllotmentValidationTabView()
        {
            InitializeComponent();
        }
    }
}
