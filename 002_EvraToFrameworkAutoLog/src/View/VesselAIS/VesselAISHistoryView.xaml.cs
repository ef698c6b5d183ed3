/*
 * Code-behind for a WPF user control whose constructor only loads its XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AutoLog.View.VesselAIS
{
    /// <summary>
    /// Interaction logic for VesselAISHistoryView.xaml
    /// </summary>
    public partial class VesselAISHistoryView : UserControl
    {
        public VesselAISHistoryView()
        {
            InitializeComponent();
        }
    }
}
