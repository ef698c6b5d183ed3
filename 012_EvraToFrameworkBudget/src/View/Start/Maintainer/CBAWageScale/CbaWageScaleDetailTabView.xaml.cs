/*
 * WPF user control whose code-behind only loads its XAML layout and adds no behavior of its own.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.Maintainer.CBAWageScale
{
    /// <summary>
    /// Interaction logic for CbaWageScaleDetailTabView.xaml
    /// </summary>
    public partial class CbaWageScaleDetailTabView : UserControl
    {
        public CbaWageScaleDetailTabView()
        {
            // Builds the visual tree from the XAML; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
