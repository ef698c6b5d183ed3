/*
 * Code-behind for a user control that only builds the visual tree declared in its XAML, with no
 * extra behavior.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start
{
    /// <summary>
    /// Interaction logic for OfficeManagementOfChangeStartItemView.xaml
    /// </summary>
    public partial class OfficeManagementOfChangeStartItemView : UserControl
    {
        public OfficeManagementOfChangeStartItemView()
        {
            InitializeComponent();
        }
    }
}
