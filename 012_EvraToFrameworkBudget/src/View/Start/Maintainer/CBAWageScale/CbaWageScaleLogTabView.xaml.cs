/*
 * WPF user control that loads its XAML layout; its code-behind holds no logic or state.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.Maintainer.CBAWageScale
{
    /// <summary>
    /// Interaction logic for CbaWageScaleLogTabView.xaml
    /// </summary>
    public partial class CbaWageScaleLogTabView : UserControl
    {
        public CbaWageScaleLogTabView()
        {
            // Loads and wires up the XAML markup, so it must run before any named element is used.
            InitializeComponent();
        }
    }
}
