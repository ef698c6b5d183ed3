/*
 * Code-behind for a WPF user control that loads its XAML layout in the constructor and adds no
 * fields, handlers or other logic.
 */
using EvraTo.Framework.Resource.Controls;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.ManagementOfChangeLibrary.MapVesselOffice
{
    /// <summary>
    /// Interaction logic for MOCLOfficeMappingTabView.xaml
    /// </summary>
    public partial class MOCLOfficeMappingTabView : UserControl
    {
        public MOCLOfficeMappingTabView()
        {
            InitializeComponent();
        }
    }
}
