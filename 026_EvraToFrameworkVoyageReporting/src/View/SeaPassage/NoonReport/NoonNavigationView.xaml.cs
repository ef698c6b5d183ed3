/*
 * WPF user control code-behind whose constructor just loads the paired XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.SeaPassage.NoonReport
{
    public partial class NoonNavigationView : UserControl
    {
        public NoonNavigationView()
        {
            InitializeComponent();
        }
    }
}
