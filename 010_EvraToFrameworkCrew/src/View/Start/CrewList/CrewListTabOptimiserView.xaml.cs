/*
 * Code-behind for a WPF user control whose only member is a constructor that loads its
 * XAML-declared content.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    /// <summary>
    /// Interaction logic for CrewListTabOptimiserView.xaml
    /// </summary>
    public partial class CrewListTabOptimiserView : UserControl
    {
        public CrewListTabOptimiserView()
        {
            InitializeComponent();
        }
    }
}
