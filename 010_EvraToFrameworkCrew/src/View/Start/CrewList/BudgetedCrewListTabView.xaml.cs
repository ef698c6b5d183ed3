/*
 * WPF user control whose constructor only loads the control's XAML markup, which defines what it
 * shows.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    /// <summary>
    /// Interaction logic for BudgetedCrewListTabView.xaml
    /// </summary>
    public partial class BudgetedCrewListTabView : UserControl
    {
        public BudgetedCrewListTabView()
        {
            // Builds the element tree from the XAML; named elements are unset until this runs.
            InitializeComponent();
        }
    }
}
