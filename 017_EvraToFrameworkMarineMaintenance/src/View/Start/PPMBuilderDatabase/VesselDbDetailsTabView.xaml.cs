/*
 * WPF user control; all of its content comes from its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.PPMBuilderDatabase
{
    /// <summary>
    /// Interaction logic for VesselDbDetailsTabView.xaml
    /// </summary>
    public partial class VesselDbDetailsTabView : UserControl
    {
        public VesselDbDetailsTabView()
        {
            // Loads the XAML; without this call the control has no content.
            InitializeComponent();
        }
    }
}
