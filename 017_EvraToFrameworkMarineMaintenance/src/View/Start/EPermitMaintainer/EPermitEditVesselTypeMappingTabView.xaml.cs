/*
 * Code-behind for a WPF user control whose only logic is loading its XAML layout when the control
 * is constructed.
 */
using System.Xml.Serialization;
using System.Windows.Controls;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.MarineMaintenance.View.Start.EPermitMaintainer
{
    /// <summary> 
    ///Interaction logic for EPermitEditVesselTypeMappingTabView.xaml 
    /// </summary> 
    public partial class EPermitEditVesselTypeMappingTabView : UserControl
    {
        #region Constructor
        public EPermitEditVesselTypeMappingTabView()
        {
            // Loads the XAML markup and connects its named elements, so any later code touching
            // those elements must follow this call.
            this.InitializeComponent();
        }
        #endregion
    }
}
