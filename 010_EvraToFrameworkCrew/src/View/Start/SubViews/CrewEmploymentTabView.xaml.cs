/*
 * Code-behind for a WPF UserControl defined in XAML, with no added logic.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.SubViews
{
    /// <summary>
    /// Interaction logic for CrewEmploymentTabView.xaml
    /// </summary>
    public partial class CrewEmploymentTabView : UserControl
    {
        public CrewEmploymentTabView()
        {
            // Builds the control's element tree from its XAML.
            this.InitializeComponent();
        }
    }
}
