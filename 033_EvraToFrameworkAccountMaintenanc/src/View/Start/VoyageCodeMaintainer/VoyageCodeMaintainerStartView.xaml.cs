/*
 * WPF user control code-behind that adds no behaviour beyond loading its XAML layout.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.VoyageCodeMaintainer
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for VoyageCodeMaintainerStartView.xaml
    /// </summary>
    public partial class VoyageCodeMaintainerStartView : UserControl
    {
        public VoyageCodeMaintainerStartView()
        {
            // Builds the elements declared in the XAML; without this call the control shows
            // nothing.
            this.InitializeComponent();
        }
    }
}
