/*
 * Code-behind for a WPF user control with no logic beyond building its XAML-defined layout in the
 * constructor.
 */
using System.Xml.Serialization;
using System.Windows.Controls;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.MarineMaintenance.View.Start.EPermitMaintainer
{
    /// <summary> 
    ///Interaction logic for EPermitMaintainerStartView.xaml 
    /// </summary> 
    public partial class EPermitMaintainerStartView : UserControl
    {
        # region Constructor
        public EPermitMaintainerStartView()
        {
            // Builds the visual tree from the markup; until this runs, named elements declared in
            // the XAML are not yet assigned.
            this.InitializeComponent();
        }
        # endregion
    }
}
