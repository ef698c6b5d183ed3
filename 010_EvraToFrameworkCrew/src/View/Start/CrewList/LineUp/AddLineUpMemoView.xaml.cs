/*
 * WPF user control code-behind that only builds its XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewList.LineUp
{
    /// <summary>
    /// Interaction logic for AddLineUpMemoView.xaml
    /// </summary>
    public partial class AddLineUpMemoView : UserControl
    {
        public AddLineUpMemoView()
        {
            // Creates the controls declared in XAML for this view.
            InitializeComponent();
        }
    }
}
