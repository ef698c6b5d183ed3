/*
 * WPF user control defined by its XAML with no extra logic.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.PPMBuilderDatabase
{
    /// <summary>
    /// Interaction logic for VesselDbSummaryTabView.xaml
    /// </summary>
    public partial class VesselDbSummaryTabView : UserControl
    {
        public VesselDbSummaryTabView()
        {
            // Builds the visual tree from the XAML before the control is shown.
            InitializeComponent();
        }
    }
}
