/*
 * Code-behind for a WPF user control that only loads its XAML-defined layout through
 * InitializeComponent and holds no state.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewList.GanttView
{
    /// <summary>
    /// Interaction logic for GanttViewForMultipleVesselStartView.xaml
    /// </summary>
    public partial class GanttViewForMultipleVesselStartView : UserControl
    {
        public GanttViewForMultipleVesselStartView()
        {
            InitializeComponent();
        }


    }
}
