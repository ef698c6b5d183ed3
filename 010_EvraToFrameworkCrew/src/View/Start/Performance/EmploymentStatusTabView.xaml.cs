using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Performance
{
    /// <summary>
    /// Interaction logic for EmploymentStatusTabView.xaml
    /// </summary>
    public partial class EmploymentStatusTabView : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public EmploymentStatusTabView()
        {
            // Builds the status grid, expander and side details panel; the details panel spans
            // both lower rows of the second column.
            InitializeComponent();
        }
    }
}
