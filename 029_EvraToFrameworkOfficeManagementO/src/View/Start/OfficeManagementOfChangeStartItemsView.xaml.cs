/*
 * Code-behind for a user control whose constructor loads its XAML layout; everything else about
 * the control lives in that markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start
{
    /// <summary>
    /// Interaction logic for OfficeManagementOfChangeStartItemsView.xaml
    /// </summary>
    public partial class OfficeManagementOfChangeStartItemsView : UserControl
    {
        public OfficeManagementOfChangeStartItemsView()
        {
            InitializeComponent();
        }
    }
}
