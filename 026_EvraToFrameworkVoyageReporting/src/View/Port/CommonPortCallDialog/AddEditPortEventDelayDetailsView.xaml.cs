using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Port.CommonPortCallDialog
{
    public partial class AddEditPortEventDelayDetailsView : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditPortEventDelayDetailsView"/> class.
        /// </summary>
        public AddEditPortEventDelayDetailsView()
        {
            // Loads the XAML-defined layout and wires its named elements; any access to those
            // elements before this call finds them null.
            InitializeComponent();
        }
    }
}
