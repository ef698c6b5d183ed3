/*
 * Backs a WPF user control whose layout comes from XAML, loaded by InitializeComponent when the
 * control is constructed.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeHazOcc.View.AddHazOcc
{
    public partial class OfficeHazOccLinkChildReportTabView : UserControl
    {
        public OfficeHazOccLinkChildReportTabView()
        {
            InitializeComponent();
        }
    }
}
