using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start.Escalate
{
    /// <summary>
    /// Interaction logic for EscalationTaskDetailsView.xaml
    /// </summary>
    public partial class EscalationTaskDetailsView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EscalationTaskDetailsView"/> class.
        /// </summary>
        public EscalationTaskDetailsView()
        {
            // InitializeComponent loads the compiled XAML and wires its named elements, so it must
            // run before any code touches those elements.
            this.InitializeComponent();
        }
    }
}
