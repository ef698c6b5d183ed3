/*
 * Code-behind for a WPF user control that adds no behavior beyond loading its XAML-declared
 * content.
 */
#region References
using System.Windows;
using System.Windows.Controls;

using EvraTo.Framework.Resource;
#endregion

namespace EvraTo.Framework.OnboardCrewing.View.Accounting.WelfareAccount
{
    /// <summary>
    /// Interaction logic for WelfareAccountDetailsTabView.xaml
    /// </summary>
    public partial class WelfareAccountDetailsTabView : UserControl
    {
        public WelfareAccountDetailsTabView()
        {
            // Code added after this call can rely on the XAML-defined elements existing.
            this.InitializeComponent();
        }
    }
}
