using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Drydock.View.DataTemplates;

namespace EvraTo.Framework.Drydock.View.ManageDrydock
{
    /// <summary>
    /// Interaction logic for DrydockLogsTabView.xaml
    /// </summary>
    public partial class DrydockLogsTabView : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DrydockLogsTabView()
        {
            // Builds the logs tab from its XAML; named elements and bindings exist only after this
            // call returns.
            InitializeComponent();
        }
    }
}
