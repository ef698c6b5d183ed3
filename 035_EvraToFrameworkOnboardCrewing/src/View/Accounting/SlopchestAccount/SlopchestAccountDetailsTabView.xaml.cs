/*
 * Code-behind for a WPF user control that does nothing except load its XAML markup during
 * construction.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Controls;
using System.Windows.Media.Animation;

namespace EvraTo.Framework.OnboardCrewing.View.Accounting.SlopchestAccount
{
    /// <summary>
    /// Interaction logic for SlopchestAccountDetailsTabView.xaml
    /// </summary>
    public partial class SlopchestAccountDetailsTabView : UserControl
    {
        public SlopchestAccountDetailsTabView()
        {
            // Builds the control's visual tree from its XAML; code that touches named elements
            // belongs after this line.
            InitializeComponent();
        }
    }
}
