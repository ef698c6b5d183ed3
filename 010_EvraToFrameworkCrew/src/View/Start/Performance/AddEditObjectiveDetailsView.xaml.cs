/*
 * Code-behind for a WPF user control that only loads its XAML layout through InitializeComponent.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Performance
{
    public partial class AddEditObjectiveDetailsView : UserControl
    {
        public AddEditObjectiveDetailsView()
        {
            InitializeComponent();
        }
    }
}
