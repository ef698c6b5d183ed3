/*
 * Code-behind for a WPF user control whose only work is loading its XAML layout.
 */
#region Reference
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

using EvraTo.Framework.OnboardCrewing.ViewModel.Accounting;
#endregion

namespace EvraTo.Framework.OnboardCrewing.View.Accounting
{
    /// <summary>
    /// Interaction logic for SubmitAccountNavigationView.xaml
    /// </summary>
    public partial class SubmitAccountNavigationView : UserControl
    {
        public SubmitAccountNavigationView()
        {
            // Builds the element tree from the XAML; named elements stay null until this runs.
            this.InitializeComponent();
        }
    }
}
