/*
 * Code-behind for a WPF user control whose only work is building its XAML-defined layout through
 * InitializeComponent in the constructor.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    /// <summary>
    /// Interaction logic for AddNewRuleView.xaml
    /// </summary>
    public partial class AddNewRuleView : UserControl
    {
        public AddNewRuleView()
        {
            InitializeComponent();
        }
    }
}
