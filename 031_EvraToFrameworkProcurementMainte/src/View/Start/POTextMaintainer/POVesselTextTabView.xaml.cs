/*
 * Code-behind for a WPF user control whose constructor only calls InitializeComponent to build the
 * UI declared in its markup, adding no handlers or state.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.ProcurementMaintenance.ViewModel;
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Helpers;
using System.Windows.Threading;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.POTextMaintainer
{
    /// <summary>
    /// Interaction logic for POVesselTextTabView.xaml
    /// </summary>
    public partial class POVesselTextTabView : UserControl
    {
        public POVesselTextTabView()
        {
            InitializeComponent();
        }
    }
}
