/*
 * Code-behind for a WPF user control with no logic of its own besides building its XAML content.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Start.VesselSetup
{
    /// <summary>
    /// Interaction logic for VesselSetupNavigationView.xaml
    /// </summary>
    public partial class VesselSetupNavigationView : UserControl
    {
        #region Contructor
        public VesselSetupNavigationView ()
        {
            // Builds the compiled markup for this instance and wires it up.
            InitializeComponent ();
        }
        #endregion Constructor
    }
}
