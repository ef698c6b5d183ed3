/*
 * WPF user control for the vessel approval controller tab; it only loads its XAML layout and adds
 * no behaviour.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    /// <summary>
    /// Interaction logic for VesselApprovalControllerTabView.xaml
    /// </summary>
    public partial class VesselApprovalControllerTabView : UserControl
    {
        public VesselApprovalControllerTabView()
        {
            // Loads the XAML-declared elements; without this call the control stays empty.
            InitializeComponent();
        }
    }
}
