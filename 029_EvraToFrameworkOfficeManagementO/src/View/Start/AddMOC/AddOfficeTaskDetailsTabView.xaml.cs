/*
 * Code-behind for a WPF user control; constructing it just loads the XAML-defined content.
 */
namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.AddMOC
{
    using System.Windows.Controls;

    public partial class AddOfficeTaskDetailsTabView : UserControl
    {
        public AddOfficeTaskDetailsTabView()
        {
            this.InitializeComponent();
        }
    }
}
