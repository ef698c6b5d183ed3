/*
 * Code-behind for a WPF user control whose constructor only loads its companion XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Reports
{
    public partial class VoyageLastTenPortCallReportsNavigationView : UserControl
    {
        public VoyageLastTenPortCallReportsNavigationView()
        {
            InitializeComponent();
        }
    }
}
