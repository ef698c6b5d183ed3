using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start.Escalate
{
    /// <summary>
    /// Interaction logic for AddEditEscalateNavigationView.xaml
    /// </summary>
    public partial class AddEditEscalateNavigationView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditEscalateNavigationView"/> class.
        /// </summary>
        public AddEditEscalateNavigationView()
        {
            // InitializeComponent builds the controls declared in the XAML; nothing here sets a
            // DataContext, so bindings resolve against whatever the host supplies.
            this.InitializeComponent();
        }
    }
}
