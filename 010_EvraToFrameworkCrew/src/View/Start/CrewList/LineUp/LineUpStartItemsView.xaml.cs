/// <summary>
/// This Xaml will be used for the Display of Manage lineup details
/// </summary>
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewList.LineUp
{
    /// <summary>
    ///LineUpStartItemsView.xaml LineUp User Control of ManageLineUp
    /// </summary>
    public partial class LineUpStartItemsView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LineUpStartItemsView"/> class.
        /// </summary>
        public LineUpStartItemsView()
        {
            // Loads the start list layout from LineUpStartItemsView.xaml. Named elements stay null
            // until this call has run.
            InitializeComponent();
        }
    }
}
