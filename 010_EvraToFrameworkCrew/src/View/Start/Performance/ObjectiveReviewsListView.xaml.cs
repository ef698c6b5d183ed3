using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Performance
{
    /// <summary>
    /// Interaction logic for ObjectiveReviewsListView.xaml
    /// </summary>
    public partial class ObjectiveReviewsListView : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ObjectiveReviewsListView()
        {
            // Builds the toolbar, objective grid with its context menu, and the add/edit expander
            // from the XAML; named elements are null until this runs.
            InitializeComponent();
        }
    }
}
