/*
 * Code-behind for a WPF user control that only builds its XAML-defined content in the constructor
 * and adds no logic.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewList.GanttView
{
    /// <summary>
    /// Interaction logic for GanttViewForMultipleVesselStartItemView.xaml
    /// </summary>
    public partial class GanttViewForMultipleVesselStartItemView : UserControl
    {
        public GanttViewForMultipleVesselStartItemView()
        {
            InitializeComponent();
        }

       
    }
}
