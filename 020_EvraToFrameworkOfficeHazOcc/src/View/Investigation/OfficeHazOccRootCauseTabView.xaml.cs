/*
 * Code-behind for a WPF user control; InitializeComponent runs in the constructor so elements
 * named in XAML exist afterwards.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeHazOcc.View.Investigation
{
    public partial class OfficeHazOccRootCauseTabView : UserControl
    {
        public OfficeHazOccRootCauseTabView()
        {
            InitializeComponent();
        }
    }
}
