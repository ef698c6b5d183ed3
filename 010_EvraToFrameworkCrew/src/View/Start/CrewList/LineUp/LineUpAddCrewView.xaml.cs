using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewList.LineUp
{
    /// <summary>
    ///LineUpAddCrewView.xaml The LineUp User Control for selecting crew
    /// </summary>
    public partial class LineUpAddCrewView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LineUpAddCrewView"/> class.
        /// </summary>
        public LineUpAddCrewView()
        {
            // Loads the crew picking layout from the markup. Named controls stay null until this
            // runs.
            InitializeComponent();
        }
    }
}
