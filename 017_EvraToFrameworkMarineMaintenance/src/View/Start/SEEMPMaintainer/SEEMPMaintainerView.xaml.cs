/*
 * Code-behind for a WPF user control whose content lives entirely in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.SEEMPMaintainer
{
    /// <summary>
    /// Interaction logic for SEEMPMaintainerView.xaml
    /// </summary>
    public partial class SEEMPMaintainerView : UserControl
    {
        public SEEMPMaintainerView()
        {
            // Named XAML elements are only set after this call.
            InitializeComponent();
        }
    }
}
