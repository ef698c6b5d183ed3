/*
 * Code-behind for a WPF user control with no logic beyond loading its markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Port.PortCallEvents
{

    public partial class BunkeringLogsNavigationView : UserControl
    {
        public BunkeringLogsNavigationView()
        {
            InitializeComponent();            
        }
    }
}
