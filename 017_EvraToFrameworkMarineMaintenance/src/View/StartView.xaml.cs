using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View
{
    /// <summary>
    /// Interaction logic for StartView.xaml
    /// </summary>
    public partial class StartView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StartView"/> class.
        /// </summary>
        public StartView()
        {
            // InitializeComponent loads StartView.xaml and creates the named path buttons; they
            // are null until this call returns.
            InitializeComponent();
        }
    }
}
