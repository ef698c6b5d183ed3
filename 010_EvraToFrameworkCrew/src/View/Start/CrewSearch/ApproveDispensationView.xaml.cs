/*
 * WPF user control; constructing it loads the visual tree defined in XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewSearch
{
    public partial class ApproveDispensationView : UserControl
    {
        public ApproveDispensationView()
        {
            InitializeComponent();
        }
    }
}
