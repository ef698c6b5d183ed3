/*
 * Code-behind for a UserControl that adds no behaviour beyond loading its XAML markup.
 */
namespace EvraTo.Framework.MarineMaintenance.View.Start.CopyToVessel.Jobs
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for ViewUnmapComponetsDialogView.xaml
    /// </summary>
    public partial class ViewUnmapComponetsDialogView : UserControl
    {
        public ViewUnmapComponetsDialogView()
        {
            this.InitializeComponent();
        }
    }
}
