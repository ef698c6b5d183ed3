/*
 * Code-behind for a XAML-defined user control. Construction only loads its markup through
 * InitializeComponent, and the control adds no logic of its own.
 */
using System.Windows.Controls;
using EvraTo.Framework.Common;

namespace EvraTo.Framework.Dashboard.PlanningManager.View.Start.PlanningManager
{
    /// <summary>
    /// Interaction logic for ServiceTrackingAcknowledgementView.xaml
    /// </summary>
    public partial class ServiceTrackingAcknowledgementView : UserControl
    {
        public ServiceTrackingAcknowledgementView()
        {
            InitializeComponent();
        }
    }
}
