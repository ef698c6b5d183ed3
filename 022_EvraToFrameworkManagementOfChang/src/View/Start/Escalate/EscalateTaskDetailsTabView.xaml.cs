using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start.Escalate
{
    /// <summary>
    /// Interaction logic for EscalateTaskDetailsTabView.xaml
    /// </summary>
    public partial class EscalateTaskDetailsTabView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EscalateTaskDetailsTabView"/> class.
        /// </summary>
        public EscalateTaskDetailsTabView()
        {
            // InitializeComponent creates the tab's visual tree from XAML; removing it leaves an
            // empty control that still compiles but shows nothing at runtime.
            this.InitializeComponent();
        }
    }
}
