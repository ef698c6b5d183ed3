/*
 * WPF user control with no code-behind logic beyond loading its XAML layout on construction.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewList.LineUp
{
    /// <summary>
    /// Interaction logic for LineUpLogDialogView.xaml
    /// </summary>
    public partial class LineUpLogDialogView : UserControl
    {
        public LineUpLogDialogView()
        {
            // Loads the markup; code touching named elements must come after this line.
            InitializeComponent();
        }
    }
}
