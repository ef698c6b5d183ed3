/*
 * Code-behind for a WPF user control whose only logic is building the content declared in its XAML
 * when it is constructed.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Data;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Common;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.SelectionForPayment.SelectionForPaymentSubTab
{
    /// <summary>
    /// Interaction logic for SelectionForPaymentTypeTabView.xaml
    /// </summary>
    public partial class SelectionForPaymentTypeTabView : UserControl
    {
        public SelectionForPaymentTypeTabView()
        {
            // Loads the paired XAML and connects its named elements; without this call the control
            // would render nothing.
            this.InitializeComponent();
            
        }
    }
}
