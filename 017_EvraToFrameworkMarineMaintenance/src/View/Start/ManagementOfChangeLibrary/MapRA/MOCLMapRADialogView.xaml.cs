/*
 * Code-behind for a dialog UserControl that adds no behaviour beyond loading its XAML markup.
 */
namespace EvraTo.Framework.MarineMaintenance.View.Start.ManagementOfChangeLibrary.MapRA
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for MOCLMapRADialogView.xaml
    /// </summary>
    public partial class MOCLMapRADialogView : UserControl
    {
        public MOCLMapRADialogView()
        {
            this.InitializeComponent();
        }
    }
}
