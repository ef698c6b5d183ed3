/*
 * Backs a WPF tab control whose constructor only loads its XAML layout; the imported common
 * namespace goes unused here.
 */
using EvraTo.Framework.Common;
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.EformsTemplateMaintainer
{
    /// <summary>
    /// Interaction logic for VesselMappingAddEditTabView.xaml
    /// </summary>
    public partial class VesselMappingAddEditTabView : UserControl
    {
        public VesselMappingAddEditTabView()
        {
            // Builds the visual tree from XAML; any named element used before this line would be
            // null.
            InitializeComponent();
        }
    }
}
