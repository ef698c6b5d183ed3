/*
 * Builds a WPF user control from its matching XAML markup by calling InitializeComponent in the
 * constructor.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeHazOcc.View.AddHazOcc.UnsafeCondition
{
    public partial class AddOfficeUnsafeConditionView : UserControl
    {
        public AddOfficeUnsafeConditionView()
        {
            InitializeComponent();
        }
    }
}
