using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Common;

namespace EvraTo.Framework.Crew.View.Start.Documents.DispensationSubViews
{
    /// <summary>
    /// Interaction logic for AddEditDispensationView.xaml
    /// </summary>
    public partial class AddEditDispensationView : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// AddEditDispensationView
        /// </summary>
        public AddEditDispensationView()
        {
            // Builds the visual tree from the XAML; named elements are null until this runs, so
            // any code that touches them must come after it.
            InitializeComponent();
        }
    }
}
