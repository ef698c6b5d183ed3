using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start.Escalate
{
    /// <summary>
    /// Interaction logic for EscalateDetailsTabView.xaml
    /// </summary>
    public partial class EscalateDetailsTabView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EscalateDetailsTabView"/> class.
        /// </summary>
        public EscalateDetailsTabView()
        {
            // InitializeComponent must stay first in the constructor; named parts from the XAML
            // are null until it has run, and any setup added later belongs after it.
            this.InitializeComponent();
        }
    }
}
