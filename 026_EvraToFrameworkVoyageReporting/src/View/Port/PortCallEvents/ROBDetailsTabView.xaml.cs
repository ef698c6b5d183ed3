/*
 * The tab's content is defined entirely in XAML, and this class only loads it.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Port.PortCallEvents
{
    /// <summary>
    /// Interaction logic for ROBDetailsTabView.xaml
    /// </summary>
    public partial class ROBDetailsTabView : UserControl
    {
        public ROBDetailsTabView()
        {
            // Loads the XAML markup into this instance, so it must run in the constructor.
            InitializeComponent();
        }
    }
}
