/*
 * WPF user control whose code-behind only builds the visual tree declared in its XAML.
 */
namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.AddMOC
{
    using System.Windows.Controls;

    public partial class AddOfficeMOCDialogView : UserControl
    {
        public AddOfficeMOCDialogView()
        {
            this.InitializeComponent();
        }
    }
}
