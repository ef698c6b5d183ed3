/*
 * Code-behind for a UserControl whose constructor only loads its XAML through InitializeComponent.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeManagementOfChange.View
{
    public partial class OfficeManagementOfChangeStartView : UserControl
    {
        public OfficeManagementOfChangeStartView()
        {
            InitializeComponent();
        }
    }
}
