/*
 * Code-behind for a WPF user control that holds no logic of its own, because all its content is
 * declared in the paired XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.Unpaid;
using EvraTo.Framework.Resource;
using System.Windows.Media.Animation;

namespace EvraTo.Framework.AccountsReceivable.View.Start.AccountsReceivable.Unpaid
{
    /// <summary>
    /// Interaction logic for UnpaidTabVesselView.xaml
    /// </summary>
    public partial class UnpaidTabVesselView : UserControl
    {

        public UnpaidTabVesselView()
        {
            // Loads the XAML markup and connects the named elements, so code must not touch those
            // elements before this call.
            InitializeComponent();
        }
    }
}
