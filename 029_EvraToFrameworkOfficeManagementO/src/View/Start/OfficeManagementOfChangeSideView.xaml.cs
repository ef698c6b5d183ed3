/*
 * Code-behind for a user control with no logic of its own; its constructor loads the layout
 * described in the matching XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start
{
    /// <summary>
    /// Interaction logic for OfficeManagementOfChangeSideView.xaml
    /// </summary>
    public partial class OfficeManagementOfChangeSideView : UserControl
    {

        public OfficeManagementOfChangeSideView()
        {
            InitializeComponent();
        }
    }
}
