/*
 * A WPF user control whose whole visual tree is declared in XAML; the code-behind only starts it.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.VesselAccountController
{
    /// <summary>
    /// Interaction logic for VesselAccountControllerStartView.xaml
    /// </summary>
    public partial class VesselAccountControllerStartView : UserControl
    {
        public VesselAccountControllerStartView()
        {
            // Loads the control's XAML content; without this call the control stays empty at run
            // time.
            this.InitializeComponent();

        }
    }
}
