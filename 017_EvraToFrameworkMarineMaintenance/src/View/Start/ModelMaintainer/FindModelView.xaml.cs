using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.ModelMaintainer
{
    /// <summary>
    /// Interaction logic for FindModelView.xaml
    /// </summary>
    public partial class FindModelView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FindModelView"/> class.
        /// </summary>
        public FindModelView()
        {
            // InitializeComponent creates the search box, results grid and buttons from the XAML
            // before any use.
            InitializeComponent();
        }
    }
}
