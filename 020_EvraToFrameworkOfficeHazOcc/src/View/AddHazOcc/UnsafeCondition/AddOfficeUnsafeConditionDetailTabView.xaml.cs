/*
 * Code-behind for a WPF user control; constructing it calls InitializeComponent, which builds the
 * visual tree declared in the matching XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeHazOcc.View.AddHazOcc.UnsafeCondition
{
    public partial class AddOfficeUnsafeConditionDetailTabView : UserControl
    {
        public AddOfficeUnsafeConditionDetailTabView()
        {
            InitializeComponent();
        }
    }
}
