/*
 * Code-behind for a WPF user control that only loads its XAML content through InitializeComponent
 * and adds no logic of its own.
 */
using System.Windows;
using System.Windows.Controls;

using EvraTo.Framework.Resource.Controls; 

namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    /// <summary>
    /// Interaction logic for PlanningStatusCommentView.xaml
    /// </summary>
    public partial class PlanningStatusCommentView : UserControl
    {
        public PlanningStatusCommentView()
        {
            InitializeComponent();
        }
    }
}
