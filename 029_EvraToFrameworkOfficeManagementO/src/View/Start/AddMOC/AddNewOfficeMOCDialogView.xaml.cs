/*
 * Code-behind for a WPF user control whose only work is loading its XAML layout.
 */
namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.AddMOC
{
    using System.Windows.Controls;

    public partial class AddNewOfficeMOCDialogView : UserControl
    {
        public AddNewOfficeMOCDialogView()
        {
            this.InitializeComponent();
        }
    }
}
