/*
 * Code-behind for a WPF user control that just builds its XAML-defined content when constructed.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.Allotments
{
    /// <summary>
    /// Interaction logic for InvalidAddAllotmentView.xaml
    /// </summary>
    public partial class InvalidAddAllotmentView : UserControl
    {
        public InvalidAddAllotmentView()
        {
            InitializeComponent();
        }
    }
}
