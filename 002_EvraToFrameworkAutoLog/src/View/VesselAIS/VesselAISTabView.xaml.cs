using System.Windows.Controls;

namespace EvraTo.Framework.AutoLog.View.VesselAIS
{
    /// <summary>
    /// Interaction logic for VesselAISTabView.xaml
    /// </summary>
    public partial class VesselAISTabView : UserControl
    {
        /// <summary>
        /// Registered as a module view, so it must keep a parameterless constructor.
        /// </summary>
        public VesselAISTabView()
        {
            InitializeComponent();
        }
    }
}
