using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.ModelMaintainer
{
    /// <summary>
    /// Interaction logic for AddEditModelNavigationView.xaml
    /// </summary>
    public partial class AddEditModelNavigationView : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditModelNavigationView"/> class.
        /// </summary>
        public AddEditModelNavigationView()
        {
            // InitializeComponent builds the model name box, active check box and buttons; none of
            // them exist before this call.
            InitializeComponent();
        }
    }
}
