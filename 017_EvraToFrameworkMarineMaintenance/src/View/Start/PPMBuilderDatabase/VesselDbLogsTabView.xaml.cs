/*
 * WPF user control whose code-behind only loads its markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.PPMBuilderDatabase
{
    /// <summary>
    /// Interaction logic for VesselDbLogsTabView.xaml
    /// </summary>
    public partial class VesselDbLogsTabView : UserControl
    {
        public VesselDbLogsTabView()
        {
            // Instantiates the elements declared in the XAML for this control.
            InitializeComponent();
        }
    }
}
