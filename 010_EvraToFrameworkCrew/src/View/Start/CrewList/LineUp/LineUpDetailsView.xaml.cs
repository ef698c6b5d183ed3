/// <summary>
/// This Xaml is used to view the Lineup details for Start item Grid
/// </summary>
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewList.LineUp
{
    /// <summary>
    ///LineUpDetailsView.xaml LineUp User Control gives the respectible LineupDetails.
    /// </summary>
    public partial class LineUpDetailsView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LineUpDetailsView"/> class.
        /// </summary>
        public LineUpDetailsView()
        {
            // Loads the line-up details layout from the markup. Code that reads named elements
            // must follow this call, or they are still null.
            InitializeComponent();
        }
    }
}
