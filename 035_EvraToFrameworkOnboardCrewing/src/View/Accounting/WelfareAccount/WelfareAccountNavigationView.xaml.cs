/*
 * Code-behind for a WPF user control; the constructor only loads the paired XAML markup.
 */
#region References
using System.Windows;
using System.Windows.Controls;
#endregion

namespace EvraTo.Framework.OnboardCrewing.View.Accounting.WelfareAccount
{
    /// <summary>
    /// Interaction logic for WelfareAccountNavigationView.xaml
    /// </summary>
    public partial class WelfareAccountNavigationView : UserControl
    {
        public WelfareAccountNavigationView()
        {
            // Connects the loaded XAML content to this instance.
            this.InitializeComponent();
        }
    }
}
