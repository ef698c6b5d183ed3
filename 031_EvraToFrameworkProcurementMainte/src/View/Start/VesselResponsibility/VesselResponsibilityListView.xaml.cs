/*
 * Code-behind for a WPF UserControl whose layout comes from its XAML; the constructor adds nothing
 * beyond loading that markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.VesselResponsibility
{
    /// <summary>
    /// Interaction logic for VesselResponsibilityListView.xaml
    /// </summary>
    public partial class VesselResponsibilityListView : UserControl
    {
        public VesselResponsibilityListView()
        {
            InitializeComponent();
        }
    }
}
