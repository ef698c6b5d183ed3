/*
 * Code-behind for a UserControl that adds no behaviour beyond loading its XAML markup.
 */
namespace EvraTo.Framework.MarineMaintenance.View.Start.CopyToVessel.Jobs
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for MapComponentToJobDialogView.xaml
    /// </summary>
    public partial class MapComponentToJobDialogView : UserControl
    {
        public MapComponentToJobDialogView()
        {
            this.InitializeComponent();
        }
    }
}
