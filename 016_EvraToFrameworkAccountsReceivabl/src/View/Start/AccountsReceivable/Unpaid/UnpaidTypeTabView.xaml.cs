/*
 * Code-behind for a WPF user control defined in its paired XAML, and the constructor does nothing
 * but load that markup.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.Unpaid;
using EvraTo.Framework.Resource;
using Telerik.Windows.Controls;
using System.Windows.Media.Animation;


namespace EvraTo.Framework.AccountsReceivable.View.Start.AccountsReceivable.Unpaid
{
    /// <summary>
    /// Interaction logic for UnpaidTypeTabView.xaml
    /// </summary>
    public partial class UnpaidTypeTabView : UserControl
    {
        public UnpaidTypeTabView()
        {
            // No DataContext is set here, so bindings in the markup use the one inherited from the
            // hosting element unless the markup sets its own.
            InitializeComponent();
        }

    }
}
