/*
 * Code-behind for the add cost element view; the constructor only loads its XAML-defined content.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.Maintainer.OtherCrewCost
{
    /// <summary>
    /// Interaction logic for AddCostElementView.xaml
    /// </summary>
    public partial class AddCostElementView : UserControl
    {
        public AddCostElementView()
        {
            InitializeComponent();
        }
    }
}
