using System.Windows.Controls;

namespace EvraTo.Framework.Dashboard.Superintendent.View.Activities 
{
    /// <summary>
    /// Interaction logic for ActivitiesListView.xaml
    /// </summary>
    public partial class ActivitiesListView : UserControl 
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ActivitiesListView"/> class.
        /// </summary> 
        public ActivitiesListView()
        {
            // Builds the controls and bindings declared in ActivitiesListView.xaml; the view adds
            // no logic of its own.
            InitializeComponent(); 
        }

    }
}
