/*
 * Code-behind for a dialog UserControl that adds no behaviour of its own beyond loading its XAML
 * markup.
 */
namespace EvraTo.Framework.MarineMaintenance.View.Start.ManagementOfChangeLibrary.MapRA
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for MOCLAddEditAdditionalHazardDialogView.xaml
    /// </summary>
    public partial class MOCLAddEditAdditionalHazardDialogView : UserControl
    {
        public MOCLAddEditAdditionalHazardDialogView()
        {
            this.InitializeComponent();
        }
    }
}
