/*
 * Code-behind for the port agency maintainer's start view; its constructor only builds the
 * XAML-defined controls.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.Maintainer.PortAgencyMaintainer
{
    /// <summary>
    /// Interaction logic for PortAgencyStartView.xaml
    /// </summary>
    public partial class PortAgencyStartView : UserControl
    {
        public PortAgencyStartView()
        {
            InitializeComponent();
        }
    }
}
