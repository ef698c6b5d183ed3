/*
 * WPF user control backed only by its XAML; the constructor adds no logic of its own.
 */
using System.Windows.Controls;
namespace EvraTo.Framework.MarineMaintenance.View.Start.PPMBuilderDatabase.CreateDatabase
{
    /// <summary>
    /// Interaction logic for MapVesselDialogView.xaml
    /// </summary>
    public partial class MapVesselDialogView : UserControl
    {
        public MapVesselDialogView()
        {
            // Must run before any named element from the markup is used.
            this.InitializeComponent();
        }
    }
}
